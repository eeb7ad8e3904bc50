/*
 * Column flag bit 8; _value is compile-time, value a readonly field.
 */
namespace XDT
{
  public class FLAG_SEARCHABLE_const
  {
    public const short _value = 8;

    public static readonly short value = 8;
  }
}
