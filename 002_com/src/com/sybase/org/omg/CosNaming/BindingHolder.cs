/*
 * Mutable box for a Binding; the empty constructor leaves it null.
 */
namespace com.sybase.org.omg.CosNaming {
  public class BindingHolder : com.sybase.iiop.net.holders.Holder {
    public Binding value;

    public BindingHolder() {
    }
    public BindingHolder(Binding _value) {
      value = _value;
    }
  }
}
