/*
 * Type 1007: 16-bit integer, Int16 or UInt16 by unsigned flag.
 */
namespace XDT
{
  public class TYPE_SHORT_const
  {
    public const short _value = 1007;

    public static readonly short value = 1007;
  }
}
