/*
 * Type 1006; FLAG_UNSIGNED picks Byte, otherwise SByte with sign cast.
 */
namespace XDT
{
  public class TYPE_BYTE_const
  {
    public const short _value = 1006;

    public static readonly short value = 1006;
  }
}
