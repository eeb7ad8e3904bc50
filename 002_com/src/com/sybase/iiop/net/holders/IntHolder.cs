/*
 * Wraps one mutable int that callers share by reference.
 */
namespace com.sybase.iiop.net.holders
{
  public class IntHolder : Holder
  {
    public int value;
  }
}
