/*
 * Type 1009: 64-bit integer, Int64 or UInt64 by unsigned flag.
 */
namespace XDT
{
  public class TYPE_LONG_const
  {
    public const short _value = 1009;

    public static readonly short value = 1009;
  }
}
