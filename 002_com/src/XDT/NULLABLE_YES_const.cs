/*
 * isNullable code 1, the only value that sets AllowDBNull true.
 */
namespace XDT
{
  public class NULLABLE_YES_const
  {
    public const short _value = 1;

    public static readonly short value = 1;
  }
}
