namespace com.sybase.iiop.net
{
  /// <summary>
  /// Carries one in-process call: the marshalled arguments in, a whole GIOP Reply message out.
  /// </summary>
  public class NetStream
  {
    private byte[] _parameterBytes;
    private byte[] _resultBytes;

    public static NetStream getInstance()
    {
      return new NetStream();
    }

    public void setParameterBytes(byte[] bytes) { _parameterBytes = bytes; }

    public byte[] getParameterBytes() { return _parameterBytes; }

    public void setResultBytes(byte[] bytes) { _resultBytes = bytes; }

    public byte[] getResultBytes() { return _resultBytes; }

    public void recycle()
    {
      _parameterBytes = null;
      _resultBytes = null;
    }
  }
}
