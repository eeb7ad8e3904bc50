/*
 * Flag bit 64, set and read to mirror a column's Unique property.
 */
namespace XDT
{
  public class FLAG_UNIQUE_const
  {
    public const short _value = 64;

    public static readonly short value = 64;
  }
}
