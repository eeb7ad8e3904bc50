namespace com.sybase.iiop.net.holders
{
  /// <summary>
  /// Marks a holder: an object whose value field carries an inout or out argument.
  /// </summary>
  public interface Holder
  {
  }
}
