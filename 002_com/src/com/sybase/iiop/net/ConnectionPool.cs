using System;
using System.Collections;
using com.sybase.CORBA;
using com.sybase.iiop;
using com.sybase.iiop.net;
using com.sybase.iiop.Util;
using System.Text;
using com.sybase.djc.rmi.iiop;

namespace com.sybase.iiop.net {
/// <summary>Reusable connection pool per unique set
/// of connection properties. Minimizes DNS lookups.</summary>

public class ConnectionPool {
	
  /// <summary>
  /// Object key sent with every name service request.
  /// </summary>
  private static byte[] NAME_SERVICE = UTF8.fromString("NameService");

  /// <summary>
  /// Pools are shared process-wide, keyed by the serialized property set.
  /// </summary>
  private static Hashtable _map = new Hashtable();
  private Hashtable _hostListCache = new Hashtable();
  private Hashtable _properties;
  private Hashtable _connections;
  private bool _SSL = false;
  private NameService_Stub _nameService;
  /// <summary>
  /// Milliseconds; fallback lifetime of a cached lookup when no host list came back.
  /// </summary>
  private long _lookupCacheTimeout = 600000;
  private ArrayList _requestKeys = new ArrayList();
  private ClusterService _clusterService;
  
  private HostList lookupHost(string name) {
    // Unlocked fast path; an expired entry is dropped and looked up again under the lock.
    NameBinding cache = (NameBinding) _hostListCache[name];
    if ( cache == null || cache.hasExpired() ) {
      lock( _hostListCache ) {
	cache = (NameBinding) _hostListCache[name];
	if ( cache != null && cache.hasExpired() ) {
	  _hostListCache.Remove(name);
	  cache = null;
	}
	if ( cache == null ) {
	  // The remote lookup runs under the cache lock, so all threads resolving any host wait on it.
	  cache = resolve_host(name);
	  _hostListCache[name] = cache;
	}
      }
    }
    return (HostList)cache.obj;
  }
  
  protected NameBinding resolve_host(string host) {
    HostList hostList = null;
    // Stores a null host list for "localhost" or when resolving is disabled, which callers read as
    // "connect directly".
    if(!(host.Equals("localhost") || EASProperty.disableResolveHost(_properties))) {
      hostList = new HostList(_nameService.resolve_host(host));
    }
    NameBinding cacheEntry = new NameBinding();
    cacheEntry.obj = hostList;
    cacheEntry.cacheTimeout = SystemClock.now() + 
      (hostList != null ? hostList.getCacheTimeout() : _lookupCacheTimeout);
    return cacheEntry;
  }

  public ClusterService getClusterService() {
    if ( _clusterService == null ) {
      // Resolved once and reused; the unguarded check may resolve it twice under concurrent first
      // calls.
      _clusterService = ClusterServiceHelper.narrow(_nameService.resolve_str("ClusterService"));
      ((ObjectRef)_clusterService).setAutomaticFailover(true);
    }
    return _clusterService;
  }

  /// <summary>
  /// Hands out keys last-in-first-out and refills 10 at a time from the cluster service outside the
  /// lock, so concurrent callers may each fetch a batch.
  /// </summary>
  public string getRequestKey() {
    int n;
    string reqKey;
    while ( true ) {
      lock( _requestKeys ) {
	n = _requestKeys.Count;
	if ( n > 0 ) {
	  reqKey = (string) _requestKeys[n-1];
	  _requestKeys.RemoveAt(n-1);
	  return reqKey;
	}
      }
      // request 10 keys at a time
      string[] keys = getClusterService().getKeys(10);
      lock( _requestKeys ) {
	foreach (string key in keys) {
	  _requestKeys.Add(key);
	}
      }
    }
  }

  /// <summary>
  /// Turns a server list entry into "host:port", or null when the entry uses another protocol.
  /// </summary>
  protected string getEndpoint(string hostOrUrl, ObjectRef objectRef) {
    string s = hostOrUrl;

    int pos = s.IndexOf(@"://");
    if ( pos != -1 ) {
      // assume an iiop url 
      string protocol = objectRef._getProtocol();
      if ( !s.StartsWith(protocol, StringComparison.OrdinalIgnoreCase) ){
	// not iiop protocol, can't preferentially connect
	return null;
      }
      else {
	// correct protocol. look for a port
	int colon = s.LastIndexOf(':');
	// A colon after "://" may be a port, or may sit inside a bracketed IPv6 address, which ']'
	// detects.
	if ( colon > pos ) {
	  // parse out the port from the url
	  int port = 0,len=s.Length,i;
	  // skip ':' start after
	  for(i=colon+1; i<len; ++i) {
	    char c = s[i];
	    if ( c == ']' ) {
	      port = -1;
	      break;
	    }
	    // Digits only; a non-digit character yields a wrong port with no error.
	    port = (port*10)+(c-'0');
	  }
	  // look for IPv6 ]
	  if ( port != -1 ) {
	    // the given port must match the object reference's port
	    if ( port != objectRef._getPort() ) {
	      return null;
	    }
	    // use the passed in url.
	    return s.Substring(pos+3);
	  }
	}

	// connect based on object ref
	StringBuilder sb = new StringBuilder(s.Length);
	sb.Append(s.Substring(pos+3));
	sb.Append(':');
	sb.Append(objectRef._getPort());
	return sb.ToString();
      }
    }
    else {
      StringBuilder sb = new StringBuilder(s.Length+6);
      sb.Append(s);
      sb.Append(':');
      sb.Append(objectRef._getPort());
      return sb.ToString();
    }
  }

  private HostList resolveHostFromObjectRef(ObjectRef objectRef) {
    // avoid lookup when invoking on the name service
    if (objectRef is NameService) {
      return null;
    }
   
    // Null host list means the object reference's own endpoint is used unchanged.
    HostList hostRet = lookupHost(objectRef._getHost());
    
    if(hostRet != null &&
       hostRet.getPreferredServers().Count == 0 &&
       hostRet.getAlternateServers().Count == 0) {
      hostRet = null;
    }
    return hostRet;
  }

  public Connection getConnection (ObjectRef objectRef) {
    HostList hostRet = resolveHostFromObjectRef( objectRef );
    if ( hostRet != null) {	
      bool foundBest = false;
      bool foundHost = false; 
      // look both in preferred and alternate servers
      // for connections to the same endpoint or host
      for(int m = 0; m<2 && !foundBest; ++m) {
	ArrayList tmpServers = null;
	if(m == 1) {
	  tmpServers = hostRet.getPreferredServers();
	} else {
	  tmpServers = hostRet.getAlternateServers();
	}
	int size = tmpServers.Count;
	for(int n = 0; n<size && !foundBest; ++n) { 
	  string s = (string)tmpServers[n];
	  string endpoint = getEndpoint(s, objectRef);
	  if(endpoint != null) {
	    foundBest = endpoint.Equals(objectRef._getEndpoint());
	  }
	  if(!foundHost) {
	    UrlScheme url = new UrlScheme(s); 
	    foundHost = objectRef._getHost().Equals(url.getHost(0));
	  }
        }
        
      }
      // The host appears in the list but not this exact endpoint, so the server lists are skipped
      // and the reference's endpoint is used.
      if(!foundBest && foundHost) {
	hostRet = null;
      }
    }

    if(hostRet == null) {
      Connection c = getConnectionFromPool(objectRef);
      Connection retConn;
      if(c != null) {
	retConn = c;
      } else {	
	retConn = createConnection(objectRef._getEndpoint());
      }
      return retConn;
    } else {

      // Each pass covers one list: start 1 tries preferred then alternate, start 2 alternate then
      // preferred.
      bool tryAlternateFirst = hostRet.getAlternateFirst();
      int firstWithModulus = tryAlternateFirst ? 2 : 1;   
      int lastWithModulus = tryAlternateFirst ? 3 : 2;
      for(int numModulus = firstWithModulus; 
	  numModulus <= lastWithModulus;
	  ++numModulus) {
	// this will alternate between trying preferred servers
	// and trying alternate servers
	bool checkPreferred = (numModulus%2 == 1);
	int currServer = 0;
	ArrayList tmpServers = null;
	if(checkPreferred) {
	  currServer = hostRet.getPreferredIndex();
	  tmpServers = hostRet.getPreferredServers();
	} else {
	  currServer = hostRet.getAlternateIndex();
	  tmpServers = hostRet.getAlternateServers();
	}

	// Last good endpoint is tried before the server lists on both passes and cleared if connecting
	// fails.
	if(objectRef._getLastGoodEndPoint() != null) {
	  Connection cG = getConnectionFromPool(objectRef._getLastGoodEndPoint());
	  if(cG != null)
	    return cG;
	  try {
	    Connection end = createConnection(objectRef._getLastGoodEndPoint());
	    hostRet.countConnect();
	    hostRet.setAlternateFirst(!checkPreferred);
	    return end;
	  } catch (System.Exception e) {
	    // continue
	    objectRef._setLastGoodEndPoint(null);
	  }
	}

	// An empty list skips both loops, so the modulo below never divides by zero.
	int size = tmpServers.Count;

	// now try every endpoint in the list
	for(int connType=1; connType <= 2; ++connType){
	  // look for connections in the pool
	  // connType == 1, 
	  bool lookForExistingConnections = connType == 1;
	  // Pooled connections are checked across the whole list before any new connection is opened.
	  for(int genN=0; genN<size; ++genN) {
	    // Starts at the stored index and wraps, e.g. index 2 of 3 tries 2, 0, 1.
	    int tryServer = (currServer + genN)%size;
	    string s = (string)tmpServers[tryServer];
	    string endpoint = getEndpoint(s, objectRef);
	    if(endpoint == null)
	      continue; //skip this entry
	    try {
	      if(lookForExistingConnections) {
		Connection c = getConnectionFromPool(endpoint);
		if(c != null) {
		  return c;
		}
	      } else {
		Connection end = createConnection(endpoint);
		hostRet.countConnect();
		hostRet.setAlternateFirst(!checkPreferred);
		return end;
	      }
	    } catch (System.Exception e) {
	      // just continue
	    }
	  }
	} 
	// Flips the starting list after the first pass fails; a success above has already set it.
	if(numModulus == firstWithModulus) {
	  // since we are trying to alternate between preferred/alternate
	  // reverse things so we don't immediately flip again
	  hostRet.setAlternateFirst(!tryAlternateFirst);
	}
      }
      // Every endpoint in both lists failed.
      throw new System.SystemException(objectRef._getEndpoint());
    }
  }

  /// <summary>Get the connection pool.
  /// </summary>
  /// <param name="props"> the connection properties.</param>
  /// <returns> the connection pool.</returns>
  public static ConnectionPool getInstance (Hashtable props) {
    // sequence the keys to produce a pool id/s
    string keys = "";
    // Key order follows Hashtable enumeration, so equal property sets normally map to one pool;
    // values must be strings.
    foreach (object okey in props.Keys) {
      string key = (string)okey;
      string val = (string)props[key];
      keys += "\t" + key + "=" + val;
    }
    lock( _map ) {
      ConnectionPool pool = (ConnectionPool)_map[keys];
      if (pool == null) {
        pool = new ConnectionPool(props);
        _map.Add(keys, pool);
      }
      return pool;
    }
  }
  
  private ConnectionPool (Hashtable props) {
    _properties = props;
    _connections = new Hashtable();

    // See if user specified the name service port
    // Default name service to localhost:2000
    string ns = (string)props[EASProperty.ProviderURL];

    if (ns == null)  {
      // No provider url: name service at localhost:2000.
      ns = "iiop://localhost:2000";
    }
    // If URL is specified, strip off the iiop:// or iiops://
    int pos = ns.IndexOf(@"://");
    if (pos != -1) {
      string protocol = ns.Substring(0, pos);
      // SSL also turns on when secure tunnelling is "true", whatever the url's scheme.
      if ("iiops".Equals(protocol) || "true".Equals(props[EASProperty.HttpTunnellingSecure])) {
	_SSL = true;
      }
      ns = ns.Substring(pos + 3);
    }

    string host;
    int port = 2000;

    // Test if URL specifies a port, e.g. hostname:port
    // For IPv6, be sure to use last colon after a ]
    pos = ns.LastIndexOf(':');
    int cpos = ns.LastIndexOf(']');
    // A colon before a ']' belongs to an IPv6 address, not a port.
    if (pos != -1 && (cpos == -1 || pos > cpos)) {
      string portStr = ns.Substring(pos + 1);
      // Throws FormatException on a non-numeric port.
      port = Int32.Parse(portStr);
      host = ns.Substring(0, pos);
    } else {
      host = "localhost";
    }

    _nameService = new NameService_Stub();
    _nameService._setConnectionPool(this);
    _nameService._setHost(host);
    _nameService._setPort(port);
    _nameService._setObjectKey(NAME_SERVICE);
  }
  
  public string getUsername() {
    string username = (string)_properties[EASProperty.Username];
    if ( username == null ) username = "";
    return username;
  }
  public string getPassword() {
    string password = (string)_properties[EASProperty.Password];
    if ( password == null ) password = "";
    return password;
  }
  
  public NameService getNameService() {
    return _nameService;
  }
  
  Connection getConnectionFromPool(string endpoint) {
      string[] c = endpoint.Split(':');
      // Splits on every ':', so a bracketed IPv6 endpoint does not parse here.
      return getConnectionFromPool(c[0], Convert.ToInt32(c[1]));
  }

  Connection createConnection(string endpoint) {
      string[] c = endpoint.Split(':');
      string host = c[0];
      int port = Convert.ToInt32(c[1]);

      // Local endpoints get a LocalConnection whatever the SSL setting.
      if (Connection.isLocal(host, port)) {      
          return new LocalConnection(this, host, port, endpoint);
      } else if (!_SSL) {
          return new Connection(this, host, port, endpoint, _properties);
      } else {
          return new SSLConnection(this, host, port, endpoint, _properties);
      }
  }

  Connection getConnectionFromPool(string host, int port) {
    string endpoint = host + ':' + port;

    ArrayList list;
    // Creates the endpoint's list on first use so release can find it later.
    lock( _connections ) {
      list = (ArrayList) _connections[endpoint];
      if (list == null) {
        list = new ArrayList();
        _connections.Add(endpoint, list);
      }
    }
    Connection conn = null;
    lock( list ) {
      int n = list.Count;
      if ( n > 0 ) {
        // Reuses the most recently released connection first.
        conn = (Connection)list[n - 1];
        list.RemoveAt(n - 1);
      }
    }

    return conn;
  }

  Connection getConnectionFromPool(ObjectRef objectRef) {
    string host = objectRef._getHost();
    int port = objectRef._getPort();	
    return getConnectionFromPool(host, port);
  }

  public void _setProperty (string key, string value) {
    _properties [key] = value;
  }
  public void release (Connection conn) {
    ArrayList list;

    lock( _connections ) {
      list = (ArrayList) _connections[conn.getEndpoint()];
    }

    // Release requires a prior getConnectionFromPool on the same endpoint.
    if (list == null) {
      throw new InvalidOperationException("pool missing");
    }
    lock( list ) {
      list.Add(conn);
    }
  }
}  // end of class ConnectionPool

} // end of namespace com.sybase.iiop.net
