/*
 * isWritable code 1, written for .NET columns that aren't ReadOnly.
 */
namespace XDT
{
  public class WRITABLE_YES_const
  {
    public const short _value = 1;

    public static readonly short value = 1;
  }
}
