using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosNaming {
  /// <summary>
  /// Marshals a NameComponent as two strings, the id first and then the kind.
  /// </summary>
  public abstract class NameComponentHelper {
    public static NameComponent read(CdrInputStream _input) {
      NameComponent _value = new NameComponent();
      _value.id = _input.readString();
      _value.kind = _input.readString();
      return _value;
    }

    public static void write(CdrOutputStream _output, NameComponent _value) {
      if (_value == null)
        _value = new NameComponent();
      _output.writeString(_value.id);
      _output.writeString(_value.kind);
    }
  }
}
