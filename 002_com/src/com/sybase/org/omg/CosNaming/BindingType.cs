namespace com.sybase.org.omg.CosNaming {
  /// <summary>
  /// Enum class for CosNaming::BindingType: an object binding or a context binding.
  /// </summary>
  public class BindingType {
    public const int _nobject = 0;
    public const int _ncontext = 1;

    public int _enum;

    public BindingType() {
    }
    public BindingType(int _value) {
      _enum = _value;
    }
    public int value() {
      return _enum;
    }
  }
}
