/*
 * Type 1013: time of day, placed on the current local date.
 */
namespace XDT
{
  public class TYPE_TIME_const
  {
    public const short _value = 1013;

    public static readonly short value = 1013;
  }
}
