using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using com.sybase.org.omg.GIOP;
using com.sybase.org.omg.IOP;

namespace com.sybase.iiop.net
{
  /// <summary>
  /// One TCP connection to a server endpoint, carrying GIOP 1.2 requests (optionally gzipped,
  /// optionally as HTTP POSTs). A stub takes it from the pool, writes the arguments, invokes,
  /// reads the reply and closes it, which hands a good connection back to the pool.
  /// </summary>
  public class Connection
  {
    protected ConnectionPool _pool;
    protected string _host;
    protected int _port;
    protected string _endpoint;
    protected CdrInputStream _results;
    protected CdrOutputStream _parameters;
    protected CdrOutputStream _requestOut;
    protected bool _ok;

    private static int _lastRequestId;

    private Hashtable _props;
    private TcpClient _client;
    private Stream _stream;
    private bool _httpTunnelling;
    private bool _dataCompression;
    private string _httpTarget;
    private ObjectRef _stub;
    private string _exceptionType;
    private Exception _exception;

    protected Connection()
    {
    }

    /// <summary>Connects at once; a failure throws CorbaNetworkException.</summary>
    public Connection(ConnectionPool pool, string host, int port, string endpoint, Hashtable props)
    {
      _pool = pool;
      _host = host;
      _port = port;
      _endpoint = endpoint;
      _props = props;
      _results = new CdrInputStream();
      _parameters = new CdrOutputStream();
      _requestOut = new CdrOutputStream();
      _httpTunnelling = "true".Equals(props[EASProperty.HttpTunnelling]);
      _dataCompression = "true".Equals(props[EASProperty.DataCompression]);

      string connectHost = host;
      int connectPort = port;
      _httpTarget = "/HIOP/2.0";
      string proxyHost = (string)props[EASProperty.WebProxyHost];
      if (_httpTunnelling && proxyHost != null && proxyHost.Length > 0) {
        // Through a web proxy the POST names the server in an absolute URL.
        connectHost = proxyHost;
        connectPort = Int32.Parse((string)props[EASProperty.WebProxyPort] ?? "80");
        _httpTarget = "http://" + endpoint + "/HIOP/2.0";
      }
      try {
        _client = new TcpClient(connectHost, connectPort);
        _client.NoDelay = true;
        _stream = openStream(_client.GetStream(), props);
      } catch (Exception e) {
        closeSocket();
        throw new CorbaNetworkException("connect " + connectHost + ":" + connectPort + ": " + e.Message, e);
      }
    }

    /// <summary>The stream that requests go over; SSLConnection wraps it in TLS.</summary>
    protected virtual Stream openStream(NetworkStream stream, Hashtable props)
    {
      return stream;
    }

    /// <summary>
    /// True for the in-process endpoint "0:0" while a LocalHandler is registered with
    /// LocalConnection (which keeps the handler in a private field, read here).
    /// </summary>
    public static bool isLocal(string host, int port)
    {
      if (host != "0" || port != 0) {
        return false;
      }
      FieldInfo handler = typeof(LocalConnection).GetField("_handler", BindingFlags.NonPublic | BindingFlags.Static);
      return handler.GetValue(null) != null;
    }

    public virtual bool isLocal()
    {
      return false;
    }

    /// <summary>Readies a connection taken from the pool for one call of the given stub.</summary>
    internal void prepare(ObjectRef stub)
    {
      _stub = stub;
      _ok = false;
      _exceptionType = null;
      _exception = null;
      _parameters.reset();
    }

    public CdrOutputStream getOutputStream()
    {
      return _parameters;
    }

    public CdrInputStream getInputStream()
    {
      return _results;
    }

    public string getEndpoint()
    {
      return _endpoint;
    }

    /// <summary>
    /// Sends the written arguments as a GIOP 1.2 Request for the operation and reads its Reply.
    /// Failures of the transport (including the server closing the connection) are thrown as
    /// RetryInvokeException.
    /// </summary>
    public virtual void invoke(ObjectRef stub, string method, object requestKey, int retryCount)
    {
      RequestHeader_1_2 header = new RequestHeader_1_2();
      header.request_id = Interlocked.Increment(ref _lastRequestId);
      header.response_flags = 3;
      header.target = new TargetAddress();
      header.target.object_key(stub._getObjectKey());
      header.operation = method;
      byte[] body = _parameters.getBytes();
      // An empty body has nothing to compress and goes out as a plain GIOP message.
      bool gzip = _dataCompression && body.Length > 0;
      _requestOut.beginMessage(GiopMsgType.Request, gzip);
      RequestHeader_1_2Helper.write(_requestOut, header);
      byte[] message = _requestOut.endMessage(body, gzip);

      GiopMessage reply;
      try {
        send(message);
        _results.reset();
        if (_httpTunnelling) {
          reply = _results.receive_http_response(_stream, _endpoint);
        } else {
          reply = _results.receiveMessage(_stream, _endpoint);
        }
      } catch (Exception e) when (!(e is CorbaMarshalException)
                                  || _results.getBuffer()[7] == GiopMsgType.CloseConnection) {
        closeSocket();
        throw new RetryInvokeException(e);
      }
      if (reply.type != GiopMsgType.Reply || reply.reply.request_id != header.request_id) {
        throw new CorbaMarshalException("no reply to request " + header.request_id);
      }
      _ok = true;
      processReply(reply.reply);
      stub._setLastGoodEndPoint(_endpoint);
    }

    private void send(byte[] message)
    {
      if (_httpTunnelling) {
        StringBuilder head = new StringBuilder();
        head.Append("POST ").Append(_httpTarget).Append(" HTTP/1.1\r\n");
        head.Append("Host: ").Append(_endpoint).Append("\r\n");
        head.Append("Content-Type: application/octet-stream\r\n");
        head.Append("Content-Length: ").Append(message.Length).Append("\r\n");
        string extra = (string)_props[EASProperty.HttpExtraHeader];
        if (extra != null && extra.Length > 0) {
          head.Append(extra).Append("\r\n");
        }
        head.Append("\r\n");
        byte[] bytes = Encoding.ASCII.GetBytes(head.ToString());
        _stream.Write(bytes, 0, bytes.Length);
      }
      _stream.Write(message, 0, message.Length);
      _stream.Flush();
    }

    /// <summary>
    /// Reads what follows the reply header: nothing more for a normal reply (the body is the
    /// results), the repository id of a user exception (left for the stub as a dotted name such as
    /// "Jaguar.JaguarException", the members following), the body of a system exception, or the
    /// IOR of a location forward (the stub is retargeted and the call retried).
    /// </summary>
    protected void processReply(ReplyHeader_1_2 reply)
    {
      _exceptionType = null;
      _exception = null;
      if (_stub != null) {
        _results.setParentObject(_stub);
        _results.setIIOPStyle(_stub._getIIOPStyle());
      }
      _results.setConnectionPool(_pool);
      int status = reply.reply_status.value();
      switch (status) {
      case ReplyStatusType_1_2._NO_EXCEPTION:
        break;
      case ReplyStatusType_1_2._USER_EXCEPTION:
        string id = _results.readString();
        _exceptionType = typeName(id);
        _exception = new SystemException("user exception " + id);
        break;
      case ReplyStatusType_1_2._SYSTEM_EXCEPTION:
        SystemExceptionReplyBody body = SystemExceptionReplyBodyHelper.read(_results);
        _exceptionType = typeName(body.exception_id);
        _exception = new SystemException(body.exception_id + " (minor code " + body.minor_code_value
                                         + ", completion status " + body.completion_status + ")");
        break;
      case ReplyStatusType_1_2._LOCATION_FORWARD:
      case ReplyStatusType_1_2._LOCATION_FORWARD_PERM:
        _stub._setIOR(IORHelper.read(_results));
        throw new RetryInvokeException(new CorbaNetworkException("forwarded to " + _stub._getEndpoint()));
      default:
        // Only the object-key addressing is sent, so NEEDS_ADDRESSING_MODE cannot be met.
        throw new CorbaMarshalException("reply status = " + status);
      }
    }

    /// <summary>"IDL:omg.org/CosTransactions/NoTransaction:1.0" gives "omg.org.CosTransactions.NoTransaction".</summary>
    private static string typeName(string repositoryId)
    {
      if (repositoryId == null || !repositoryId.StartsWith("IDL:")) {
        return repositoryId;
      }
      string name = repositoryId.Substring(4);
      int colon = name.LastIndexOf(':');
      if (colon != -1) {
        name = name.Substring(0, colon);
      }
      return name.Replace('/', '.');
    }

    /// <summary>Null after a normal reply, else the exception's dotted type name.</summary>
    public string getExceptionType()
    {
      return _exceptionType;
    }

    /// <summary>The exception to throw for a system exception, or a user exception the stub does not know.</summary>
    public Exception getSystemException()
    {
      return _exception;
    }

    /// <summary>Request keys are never issued (ObjectRef._getRequestKey), so there is nothing to release.</summary>
    public void forget(object requestKey)
    {
    }

    /// <summary>Hands a connection whose last call got its reply back to the pool; closes any other.</summary>
    public void close()
    {
      if (_ok) {
        _pool.release(this);
      } else {
        closeSocket();
      }
    }

    private void closeSocket()
    {
      if (_stream != null) {
        _stream.Close();
        _stream = null;
      }
      if (_client != null) {
        _client.Close();
        _client = null;
      }
    }
  }
}
