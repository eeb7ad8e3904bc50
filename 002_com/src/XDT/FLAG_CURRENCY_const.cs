/*
 * Column flag bit 4, kept as both const and readonly short.
 */
namespace XDT
{
  public class FLAG_CURRENCY_const
  {
    public const short _value = 4;

    public static readonly short value = 4;
  }
}
