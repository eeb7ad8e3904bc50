/*
 * Flag bit 16: integer columns map to unsigned .NET types when set.
 */
namespace XDT
{
  public class FLAG_UNSIGNED_const
  {
    public const short _value = 16;

    public static readonly short value = 16;
  }
}
