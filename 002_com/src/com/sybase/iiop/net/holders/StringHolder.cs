/*
 * Wraps one mutable string, null until assigned, shared by reference.
 */
namespace com.sybase.iiop.net.holders
{
  public class StringHolder : Holder
  {
    public string value;
  }
}
