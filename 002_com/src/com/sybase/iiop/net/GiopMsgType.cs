/*
 * Names three GIOP message-type values: the handler accepts Request and writes Reply.
 */
namespace com.sybase.iiop.net
{
  /// <summary>GIOP message type octets.</summary>
  public abstract class GiopMsgType
  {
    public const int Request = 0;
    public const int Reply = 1;
    public const int CloseConnection = 5;
  }
}
