/*
 * Type 1011: text-encoded integer, parsed into a .NET Decimal value.
 */
namespace XDT
{
  public class TYPE_INTEGER_const
  {
    public const short _value = 1011;

    public static readonly short value = 1011;
  }
}
