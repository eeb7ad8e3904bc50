/*
 * isNullable code 2; only code 1 makes a column allow DBNull.
 */
namespace XDT
{
  public class NULLABLE_UNKNOWN_const
  {
    public const short _value = 2;

    public static readonly short value = 2;
  }
}
