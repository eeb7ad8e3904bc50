/*
 * Column flag bit 2; const form suits switch labels, readonly otherwise.
 */
namespace XDT
{
  public class FLAG_CASE_SENSITIVE_const
  {
    public const short _value = 2;

    public static readonly short value = 2;
  }
}
