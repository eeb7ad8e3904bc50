/*
 * Mutable box for a BindingIterator; the empty constructor leaves value null.
 */
namespace com.sybase.org.omg.CosNaming {
  public class BindingIteratorHolder : com.sybase.iiop.net.holders.Holder {
    public BindingIterator value;

    public BindingIteratorHolder() {
    }
    public BindingIteratorHolder(BindingIterator _value) {
      value = _value;
    }
  }
}
