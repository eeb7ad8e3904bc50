/*
 * Type 1004, mapped to .NET Single, the 32-bit float type.
 */
namespace XDT
{
  public class TYPE_FLOAT_const
  {
    public const short _value = 1004;

    public static readonly short value = 1004;
  }
}
