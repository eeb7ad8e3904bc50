/*
 * Mutable box for a Binding array, which is stored without being copied.
 */
namespace com.sybase.org.omg.CosNaming {
  public class BindingListHolder : com.sybase.iiop.net.holders.Holder {
    public Binding[] value;

    public BindingListHolder() {
    }
    public BindingListHolder(Binding[] _value) {
      value = _value;
    }
  }
}
