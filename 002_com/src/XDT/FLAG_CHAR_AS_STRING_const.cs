/*
 * Flag bit 32: a string column carries single char values.
 */
namespace XDT
{
  public class FLAG_CHAR_AS_STRING_const
  {
    public const short _value = 32;

    public static readonly short value = 32;
  }
}
