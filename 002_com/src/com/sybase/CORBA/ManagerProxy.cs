/*
 * Proxies a remote session manager reached through a URL. init points a stub at the URL's first
 * host and port with a fixed object key, and keeps a copy of the ORB properties with the URL
 * added. Each remote call goes through getManager, which attaches a connection pool built from
 * those properties. createSession stores the credentials before that call.
 */
using System.Collections;

using com.sybase.iiop.net;

namespace com.sybase.CORBA
{
  public class ManagerProxy : ObjectRef, SessionManager.Manager
  {
    private static readonly byte[] MANAGER_OBJECT_KEY = { 77, 00 };

    protected SessionManager.Manager_Stub _manager;
    protected Hashtable                   _orbProps;

    public static ManagerProxy getInstance(Hashtable orbProps, string url)
    {
      ManagerProxy mp = new ManagerProxy();
      mp.init(orbProps, url);
      return mp;
    }

    public void ping()
    {
      this.getManager().ping();
    }

    public SessionManager.Session createSession(string username, string password)
    {
      _orbProps[EASProperty.Username] = username;
      _orbProps[EASProperty.Password] = password;
      return this.getManager().createSession(username, password);
    }

    private SessionManager.Manager getManager()
    {
      _manager._setConnectionPool(ConnectionPool.getInstance(_orbProps));
      return _manager;
    }

    protected void init(Hashtable orbProps, string url)
    {
      UrlScheme urlScheme = new UrlScheme(url);

      _manager = new SessionManager.Manager_Stub();
      _manager._setHost(urlScheme.getHost(0));
      _manager._setPort(urlScheme.getPort(0));
      _manager._setObjectKey(MANAGER_OBJECT_KEY);
      _manager._setCTSStyle();

      // The clone keeps the credential writes in createSession out of the caller's table.
      _orbProps = (Hashtable)orbProps.Clone();
      _orbProps[EASProperty.ProviderURL] = url;
    }
  }
}
