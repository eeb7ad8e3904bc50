/*
 * Type 1010: decimal cells travel as invariant-culture text strings.
 */
namespace XDT
{
  public class TYPE_DECIMAL_const
  {
    public const short _value = 1010;

    public static readonly short value = 1010;
  }
}
