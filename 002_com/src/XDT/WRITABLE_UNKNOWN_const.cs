/*
 * isWritable code 2; only code 0 marks a column ReadOnly.
 */
namespace XDT
{
  public class WRITABLE_UNKNOWN_const
  {
    public const short _value = 2;

    public static readonly short value = 2;
  }
}
