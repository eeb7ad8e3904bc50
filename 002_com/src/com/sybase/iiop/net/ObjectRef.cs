using System;
using com.sybase.org.omg.IOP;
using com.sybase.org.omg.IIOP;

namespace com.sybase.iiop.net
{
  /// <summary>
  /// A remote object: its endpoint and object key (or the IOR they came from), the connection
  /// pool its calls go through, and the IIOP style its replies are read in. Base of every stub.
  /// </summary>
  public class ObjectRef
  {
    public const int IIOP_STYLE_XDT = 0;
    public const int IIOP_STYLE_CTS = 1;

    private const int TAG_INTERNET_IOP = 0;

    private string _host;
    private int _port;
    private byte[] _objectKey;
    private IOR _ior;
    private ConnectionPool _pool;
    private int _iiopStyle = IIOP_STYLE_XDT;
    private string _lastGoodEndPoint;
    private bool _automaticFailover;

    /// <summary>
    /// A connection from the pool, ready for this call's arguments. Failures to reach the
    /// endpoint come out as RetryInvokeException so that the stub tries again.
    /// </summary>
    protected Connection _connect()
    {
      if (_pool == null) {
        throw new CorbaNetworkException("no connection pool for " + _getEndpoint());
      }
      Connection connection;
      try {
        connection = _pool.getConnection(this);
      } catch (CorbaNetworkException e) {
        throw new RetryInvokeException(e);
      }
      connection.prepare(this);
      return connection;
    }

    /// <summary>
    /// The key shared by every retry of one call. This client issues none, so it is null and
    /// Connection.forget has nothing to release.
    /// </summary>
    protected object _getRequestKey()
    {
      return null;
    }

    public void _setLastGoodEndPoint(string endpoint) { _lastGoodEndPoint = endpoint; }

    public string _getLastGoodEndPoint() { return _lastGoodEndPoint; }

    /// <summary>Copies the target of another reference into this (fresh) stub, with no remote call.</summary>
    public void _init(ObjectRef other)
    {
      _host = other._host;
      _port = other._port;
      _objectKey = other._objectKey;
      _ior = other._ior;
      _pool = other._pool;
      _iiopStyle = other._iiopStyle;
      _lastGoodEndPoint = other._lastGoodEndPoint;
      _automaticFailover = other._automaticFailover;
    }

    public void _setHost(string host) { _host = host; _ior = null; }

    public void _setPort(int port) { _port = port; _ior = null; }

    public void _setObjectKey(byte[] key) { _objectKey = key; _ior = null; }

    public void _setConnectionPool(ConnectionPool pool) { _pool = pool; }

    public void _setCTSStyle() { _iiopStyle = IIOP_STYLE_CTS; }

    public void copyIIOPStyle(ObjectRef target) { target._iiopStyle = _iiopStyle; }

    internal int _getIIOPStyle() { return _iiopStyle; }

    internal byte[] _getObjectKey() { return _objectKey; }

    /// <summary>Takes host, port and key from the first IIOP profile of the IOR.</summary>
    public void _setIOR(IOR ior)
    {
      _host = null;
      _port = 0;
      _objectKey = null;
      foreach (TaggedProfile profile in ior.profiles) {
        if (profile.tag == TAG_INTERNET_IOP) {
          CdrInputStream input = new CdrInputStream();
          input.setEncapsulation(profile.profile_data);
          ProfileBody_1_1 body = ProfileBody_1_1Helper.read(input);
          _host = body.host;
          _port = body.port & 0xFFFF;
          _objectKey = body.object_key;
          break;
        }
      }
      _ior = ior;
    }

    /// <summary>The IOR this reference came from, or one built from host, port and key.</summary>
    internal IOR _getIOR()
    {
      if (_ior == null) {
        ProfileBody_1_1 body = new ProfileBody_1_1();
        body.iiop_version = new com.sybase.org.omg.IIOP.Version();
        body.iiop_version.major = 1;
        body.iiop_version.minor = 2;
        body.host = _host;
        body.port = (short)_port;
        body.object_key = _objectKey;
        CdrOutputStream data = new CdrOutputStream();
        data.writeBoolean(false);
        ProfileBody_1_1Helper.write(data, body);
        TaggedProfile profile = new TaggedProfile();
        profile.tag = TAG_INTERNET_IOP;
        profile.profile_data = data.getBytes();
        IOR ior = new IOR();
        ior.type_id = "";
        ior.profiles = new TaggedProfile[] { profile };
        _ior = ior;
      }
      return _ior;
    }

    public string _getHost() { return _host; }

    public int _getPort() { return _port; }

    public string _getEndpoint() { return _host + ":" + _port; }

    /// <summary>URL scheme prefix of the host-list entries this reference can use ("iiops" starts with it too).</summary>
    public string _getProtocol() { return "iiop"; }

    /// <summary>"IOR:" and the hex of the IOR's encapsulation (byte-order octet first).</summary>
    public string _getIORString()
    {
      CdrOutputStream output = new CdrOutputStream();
      output.writeBoolean(false);
      IORHelper.write(output, _getIOR());
      return "IOR:" + Base16Binary.toString(output.getBytes());
    }

    public static ObjectRef _getObjectFromIOR(string iorString)
    {
      CdrInputStream input = new CdrInputStream();
      input.setEncapsulation(Base16Binary.fromString(iorString.Substring(4)));
      ObjectRef objectRef = new ObjectRef();
      objectRef._setIOR(IORHelper.read(input));
      return objectRef;
    }

    /// <summary>Recorded for the pool's cluster service; no call path here reads it.</summary>
    public void setAutomaticFailover(bool on) { _automaticFailover = on; }
  }
}
