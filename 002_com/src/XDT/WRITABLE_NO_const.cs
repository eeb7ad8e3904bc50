/*
 * isWritable code 0; a column with it becomes ReadOnly.
 */
namespace XDT
{
  public class WRITABLE_NO_const
  {
    public const short _value = 0;

    public static readonly short value = 0;
  }
}
