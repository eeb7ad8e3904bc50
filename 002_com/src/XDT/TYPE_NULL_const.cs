/*
 * Code 0 tags a null cell; as a column type it's rejected.
 */
namespace XDT
{
  public class TYPE_NULL_const
  {
    public const short _value = 0;

    public static readonly short value = 0;
  }
}
