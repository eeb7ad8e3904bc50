/*
 * Column type code 1005, paired with .NET Double columns and cells.
 */
namespace XDT
{
  public class TYPE_DOUBLE_const
  {
    public const short _value = 1005;

    public static readonly short value = 1005;
  }
}
