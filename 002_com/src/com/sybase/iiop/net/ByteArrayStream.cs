namespace com.sybase.iiop.net
{
  public abstract class ByteArrayStream
  {
    /// <summary>"GIOP" magic, version, flags, message type and the int body size.</summary>
    public const int GIOP_MSG_HEADER_SIZE = 12;
  }
}
