/*
 * Column type code 1003, paired with .NET Boolean columns and cells.
 */
namespace XDT
{
  public class TYPE_BOOLEAN_const
  {
    public const short _value = 1003;

    public static readonly short value = 1003;
  }
}
