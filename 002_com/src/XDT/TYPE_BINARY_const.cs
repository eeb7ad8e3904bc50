/*
 * Column type 1001, mapped to and from .NET byte arrays.
 */
namespace XDT
{
  public class TYPE_BINARY_const
  {
    public const short _value = 1001;

    public static readonly short value = 1001;
  }
}
