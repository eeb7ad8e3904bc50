using com.sybase.iiop.net;

namespace com.sybase.CORBA
{
  public class FactoryProxy : ObjectRef, SessionManager.Factory
  {
    protected SessionManager.Manager _manager;
    protected string                 _name;

    /// <summary>
    /// A SessionFactory proxy for the given name.
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public static FactoryProxy getInstance(SessionManager.Manager manager, string name)
    {
      // Holds only the manager and component name; every create call opens a new session unless a
      // session is passed in.
      FactoryProxy fp = new FactoryProxy();
      fp.init(manager, name);
      return fp;
    }

    // create an EAServer component using the given username and password
    public ObjectRef create(string username, string password)
    {
      SessionManager.Session session = _manager.createSession(username, password);
      // A new session is opened for each call with these credentials; it is not kept by this
      // proxy.
      return session.create(_name);
    }

    /// <summary>
    /// Create an EAServer component and share the COSS tx context found in the session instance.
    /// </summary>
    /// <param name="session">session to use for COSS Tx context</param>
    /// <returns>object reference to the remote EAServer component</returns>
    public ObjectRef create(SessionManager.Session session)
    {
      // Reusing the caller's session shares its transaction context with the new component.
      return session.create(_name);
    }

    public ObjectRef create()
    {
      throw new MethodNotImplementedException();
    }

    protected void init(SessionManager.Manager manager, string name)
    {
      _manager = manager;
      _name = name;
    }

    // We don't expect narrow to be called for a SessionManager Factory object.
    public bool _is_a(string name)
    {
      // Always answers yes, so any narrow check on this proxy succeeds whatever name is given.
      return true;
    }
  }
}
