/*
 * Type 1002: String column, or Char when FLAG_CHAR_AS_STRING is set.
 */
namespace XDT
{
  public class TYPE_STRING_const
  {
    public const short _value = 1002;

    public static readonly short value = 1002;
  }
}
