/*
 * zoneOffset base: 10000 means UTC; reads shift by offset minus 10000 minutes.
 */
namespace XDT
{
  public class UTC_OFFSET_const
  {
    public const short _value = 10000;

    public static readonly short value = 10000;
  }
}
