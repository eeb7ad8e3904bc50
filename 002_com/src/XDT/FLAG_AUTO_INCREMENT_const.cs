/*
 * Column flag bit 1; set when the .NET column is AutoIncrement.
 */
namespace XDT
{
  public class FLAG_AUTO_INCREMENT_const
  {
    public const short _value = 1;

    public static readonly short value = 1;
  }
}
