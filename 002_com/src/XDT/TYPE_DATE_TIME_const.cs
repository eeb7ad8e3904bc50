/*
 * Type 1014; every .NET DateTime column converts back to this code.
 */
namespace XDT
{
  public class TYPE_DATE_TIME_const
  {
    public const short _value = 1014;

    public static readonly short value = 1014;
  }
}
