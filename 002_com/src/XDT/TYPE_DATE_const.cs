/*
 * Type 1012: a date-only cell read into a midnight DateTime.
 */
namespace XDT
{
  public class TYPE_DATE_const
  {
    public const short _value = 1012;

    public static readonly short value = 1012;
  }
}
