/*
 * Type 1008: 32-bit integer, Int32 or UInt32 by unsigned flag.
 */
namespace XDT
{
  public class TYPE_INT_const
  {
    public const short _value = 1008;

    public static readonly short value = 1008;
  }
}
