using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosNaming {
  /// <summary>
  /// Reads a Binding: the name as a count and that many components, then the type as an int.
  /// </summary>
  public abstract class BindingHelper {
    public static Binding read(CdrInputStream _input) {
      Binding _value = new Binding();
      _value.binding_name = new NameComponent[_input.readInt()];
      for (int i = 0; i < _value.binding_name.Length; i++) {
        _value.binding_name[i] = NameComponentHelper.read(_input);
      }
      _value.binding_type = new BindingType(_input.readInt());
      return _value;
    }
  }
}
