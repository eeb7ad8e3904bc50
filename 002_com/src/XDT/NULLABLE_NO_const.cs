/*
 * isNullable code 0, written when a .NET column disallows DBNull.
 */
namespace XDT
{
  public class NULLABLE_NO_const
  {
    public const short _value = 0;

    public static readonly short value = 0;
  }
}
