// Example of 002_com against the stand-in server (stubs/server):
//   comexample.exe [PROVIDER-URL [USER [PASSWORD]]]      e.g. comexample.exe iiop://127.0.0.1:2000 jagadmin
using System;
using System.Collections;
using com.sybase.CORBA;
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
using com.sybase.org.omg.CosNaming;
using com.sybase.org.omg.CosTransactions;

public static class Program
{
  public static void Main(string[] args)
  {
    string url = args.Length > 0 ? args[0] : "iiop://127.0.0.1:2000";
    string user = args.Length > 1 ? args[1] : "jagadmin", password = args.Length > 2 ? args[2] : "";

    // An ORB from the provider URL and the credentials.
    Hashtable props = new Hashtable();
    props["providerURL"] = url;
    props["username"] = user;
    props["password"] = password;
    ORB orb = ORB.GetInstance(props);

    // A session from the session manager, a component from the session, one call on it.
    SessionManager.Manager manager = (SessionManager.Manager)orb.string_to_object(url);
    SessionManager.Session session = manager.createSession(user, password);
    Jaguar.Management management = Jaguar.ManagementHelper.narrow(session.create("Jaguar/Management"));
    Console.WriteLine("server version: " + management.getServerVersion());

    // A name resolved through the name service, then used in the same session.
    NamingContextExt names = (NamingContextExt)orb.resolve_initial_references("NameService");
    NameComponent[] name = { new NameComponent(), new NameComponent() };
    name[0].id = "Jaguar"; name[0].kind = "";
    name[1].id = "CMPing"; name[1].kind = "";
    SessionManager.Factory factory = (SessionManager.Factory)names.resolve(name);
    Jaguar.CMPing ping = Jaguar.CMPingHelper.narrow(factory.create(session));
    IntHolder status = new IntHolder();
    StringHolder message = new StringHolder();
    message.value = "";
    ping.ping("hello", "ping", "example", user, status, message);
    Console.WriteLine("Jaguar/CMPing: ping " + status.value + ": " + message.value);

    // A transaction begun and committed.
    Current current = (Current)orb.resolve_initial_references("TransactionCurrent");
    current.begin();
    Console.WriteLine("transaction " + current.get_transaction_name() + ": status " + current.get_status().value());
    current.commit(false);
    Console.WriteLine("committed: status " + current.get_status().value());
  }
}
