/*
 * Tests the client ORB classes end to end against an in-test Server on loopback. Each server is
 * built from a Dispatcher with a name and "user:password" entries. The static helpers build an ORB
 * from a provider URL plus credentials, open sessions and call CMPing. The other test class reuses
 * them through a using static import. Each test starts its own server in a using block, so the
 * listener closes when the test ends. The tests cover the session manager, the name and cluster
 * services, transactions, the administration interfaces and an operation the server does not
 * serve.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using com.sybase.CORBA;
using com.sybase.djc.rmi.iiop;
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;
using com.sybase.org.omg.CosNaming;
using com.sybase.org.omg.CosTransactions;
using Jaguar;
using StandIn;

namespace Tests
{
  /// <summary>002_com end to end (J10-J13) against the stand-in server (stubs/server) on 127.0.0.1.</summary>
  public class ServerTests
  {
    internal static Server StartServer(string name = "A")
    {
      // Port 0 lets the system choose a free port, read back through Port. "jagadmin:" is a user
      // with an empty password, which create("jagadmin", "") relies on.
      return new Server(new Dispatcher(name, "jagadmin:", "alice:secret")).Start(0);
    }

    internal static string Url(Server s)
    {
      return "iiop://127.0.0.1:" + s.Port;
    }

    /// <summary>
    /// The extra arguments are key/value pairs laid over the base properties, so a pair can
    /// override providerURL or the credentials; an odd trailing key is ignored by the i + 1 bound.
    /// </summary>
    internal static ORB Orb(string url, params string[] more)
    {
      Hashtable props = new Hashtable { { "providerURL", url }, { "username", "alice" }, { "password", "secret" } };
      for (int i = 0; i + 1 < more.Length; i += 2) {
        props[more[i]] = more[i + 1];
      }
      return ORB.GetInstance(props);
    }

    internal static SessionManager.Session Session(string url, params string[] more)
    {
      // The provider URL itself resolves to the session manager, which then opens a session for
      // alice.
      return ((SessionManager.Manager)Orb(url, more).string_to_object(url)).createSession("alice", "secret");
    }

    /// <summary>
    /// Both results come back through out-holders, and the string joins them: n leads, then the
    /// text. Across the asserts, n rises with each ping the same server answers.
    /// </summary>
    internal static string Ping(CMPing p)
    {
      IntHolder n = new IntHolder();
      StringHolder text = new StringHolder();
      p.ping("data", "cmd", "svc", "alice", n, text);
      return n.value + " " + text.value;
    }

    static NameComponent[] Name(params string[] ids)
    {
      // Each id becomes one name component with an empty kind, so Name("Jaguar", "CMPing") is a
      // two-step path.
      return ids.Select(id => new NameComponent { id = id, kind = "" }).ToArray();
    }

    [Fact]
    public void Session_manager_hands_out_sessions_and_components_and_refuses_a_wrong_password()
    {
      using (Server s = StartServer()) {
        SessionManager.Manager manager = (SessionManager.Manager)Orb(Url(s)).string_to_object(Url(s));
        manager.ping();
        SessionManager.Session session = manager.createSession("alice", "secret");
        Management m = ManagementHelper.narrow(session.create("Jaguar/Management"));
        Assert.Equal("A", m.getServer());
        Assert.StartsWith("stand-in server", m.getServerVersion());

        // lookup gives a factory; each of its three create forms gives the component
        SessionManager.Factory f = SessionManager.FactoryHelper.narrow(session.lookup("Jaguar/CMPing"));
        // The leading 1, 2, 3 come from three pings on three components, all from the same
        // factory.
        Assert.Equal("1 A ping data cmd svc alice", Ping(CMPingHelper.narrow(f.create())));
        Assert.Equal("2 A ping data cmd svc alice", Ping(CMPingHelper.narrow(f.create(session))));
        Assert.Equal("3 A ping data cmd svc alice", Ping(CMPingHelper.narrow(f.create("jagadmin", ""))));
        Assert.Contains("NO_PERMISSION", Assert.Throws<SystemException>(() => f.create("alice", "wrong")).Message);

        // the name service proxy's factory opens its own session
        NamingContextExt names = (NamingContextExt)Orb(Url(s)).resolve_initial_references("NameService");
        SessionManager.Factory proxy = (SessionManager.Factory)names.resolve_str("Jaguar/Management");
        Assert.Equal("A", ManagementHelper.narrow(proxy.create("jagadmin", "")).getServer());

        Assert.Contains("NO_PERMISSION", Assert.Throws<SystemException>(() => manager.createSession("alice", "wrong")).Message);
        // An unknown user is refused just like a wrong password.
        Assert.Contains("NO_PERMISSION", Assert.Throws<SystemException>(() => proxy.create("mallory", "")).Message);
        Assert.Contains("OBJECT_NOT_EXIST", Assert.Throws<SystemException>(() => session.create("Pkg/None")).Message);
      }
    }

    [Fact]
    public void Name_service_resolves_host_lists_names_and_the_cluster_service()
    {
      using (Server s = StartServer()) {
        // The host list is returned verbatim by resolve_host, as the next assert checks.
        s.Dispatcher.HostList = "preferredServers=iiop://127.0.0.1:" + s.Port;
        ConnectionPool pool = ConnectionPool.getInstance(new Hashtable { { "providerURL", Url(s) }, { "disableResolveHost", "true" } });
        NameService ns = pool.getNameService();
        Assert.Equal(s.Dispatcher.HostList, ns.resolve_host("127.0.0.1"));
        Assert.Equal("127.0.0.1", ServertoJavaHelper.narrow(ns.resolve_str("Jaguar/ServertoJava")).getHostIP("localhost"));
        Assert.Equal("1 A ping data cmd svc alice", Ping(CMPingHelper.narrow(ns.resolve(Name("Jaguar", "CMPing")))));
        // An unbound name surfaces as a SystemException whose message contains NotFound.
        Assert.Contains("NotFound", Assert.Throws<SystemException>(() => ns.resolve_str("Jaguar/None")).Message);

        // the ORB's name service: a name path gives a factory of that component
        NamingContextExt names = (NamingContextExt)Orb(Url(s)).resolve_initial_references("NameService");
        // The ping count is 2 because this server has already answered the resolve-by-path ping
        // above.
        SessionManager.Factory f = (SessionManager.Factory)names.resolve(Name("Jaguar", "CMPing"));
        Assert.Equal("2 A ping data cmd svc alice", Ping(CMPingHelper.narrow(f.create("alice", "secret"))));

        ClusterService cluster = pool.getClusterService();
        string[] keys = cluster.getKeys(3);
        Assert.Equal(3, keys.Distinct().Count());
        // Issuing three keys raises the load metric to 3; forgetting one request and one response
        // takes it to 3 - 1 - 1 = 1.
        Assert.Equal(3, cluster.getLoadMetric("A"));
        cluster.forgetRequest(keys[0]);
        cluster.forgetResponse(keys[1]);
        Assert.Equal(1, cluster.getLoadMetric("A"));
      }
    }

    [Fact]
    public void Transaction_committed_under_the_rules_of_TransactionCurrentImpl()
    {
      using (Server s = StartServer()) {
        Current current = (Current)Orb(Url(s)).resolve_initial_references("TransactionCurrent");
        Assert.IsType<TransactionCurrentImpl>(current);
        // Before any begin, commit raises NoTransaction, suspend gives null and the name is empty.
        Assert.Throws<NoTransaction>(() => current.commit(false));
        Assert.Null(current.suspend());
        Assert.Equal("", current.get_transaction_name());
        current.set_timeout(60);

        current.begin();
        // A second begin while one is active is refused: nested transactions are not available.
        Assert.Throws<SubtransactionsUnavailable>(() => current.begin());
        Assert.Equal(Status._StatusActive, current.get_status().value());
        Assert.Equal("A:tx1:alice", current.get_transaction_name());
        // Suspending detaches the transaction from the thread, so the status reads NoTransaction
        // until resume.
        Control control = current.suspend();
        Assert.Equal(Status._StatusNoTransaction, current.get_status().value());
        current.resume(control);
        // A control that is already current cannot be resumed again.
        Assert.Throws<InvalidControl>(() => current.resume(control));
        Coordinator coordinator = current.get_control().get_coordinator();
        Assert.Equal("A:tx1:alice", coordinator.get_transaction_name());
        // The coordinator keeps answering after the commit, reporting Committed, while the
        // committed control can no longer be resumed.
        current.commit(false);

        Assert.Equal(Status._StatusCommitted, coordinator.get_status().value());
        Assert.Equal(Status._StatusNoTransaction, current.get_status().value());
        Assert.Throws<InvalidControl>(() => current.resume(control));
      }
    }

    [Fact]
    public void Transaction_rolled_back()
    {
      using (Server s = StartServer()) {
        Current current = (Current)Orb(Url(s)).resolve_initial_references("TransactionCurrent");
        current.begin();
        Coordinator coordinator = current.get_control().get_coordinator();
        current.rollback();
        Assert.Equal(Status._StatusRolledBack, coordinator.get_status().value());
        // After a rollback no transaction is current, so a second rollback raises NoTransaction.
        Assert.Throws<NoTransaction>(() => current.rollback());

        // marked rollback-only, the commit rolls it back
        current.begin();
        current.rollback_only();
        Assert.Equal(Status._StatusMarkedRollback, current.get_status().value());
        Control control = current.get_control();
        // Commit on a transaction marked rollback-only raises TRANSACTION_ROLLEDBACK, and its
        // coordinator ends RolledBack.
        Assert.Contains("TRANSACTION_ROLLEDBACK", Assert.Throws<SystemException>(() => current.commit(true)).Message);
        Assert.Equal(Status._StatusRolledBack, control.get_coordinator().get_status().value());

        // suspended, then rolled back through its terminator
        current.begin();
        control = current.suspend();
        // The terminator ends a suspended transaction without resuming it, and a control whose
        // transaction has ended is refused by resume.
        control.get_terminator().rollback();
        Assert.Equal(Status._StatusRolledBack, control.get_coordinator().get_status().value());
        Assert.Throws<InvalidControl>(() => current.resume(control));
      }
    }

    [Fact]
    public void Each_administration_interface_answers_from_the_server()
    {
      using (Server s = StartServer()) {
        SessionManager.Session session = Session(Url(s));
        // Every administration component is created by its short name under the "Jaguar/" prefix.
        Func<string, ObjectRef> create = name => session.create("Jaguar/" + name);

        Management m = ManagementHelper.narrow(create("Management"));
        Assert.Equal("running since", m.getStatus().Substring(0, 13));
        // The server runs in the test process, so its environment is the test's own.
        Assert.Equal(Environment.GetEnvironmentVariable("PATH"), m.getenv("PATH"));

        Repository r = RepositoryHelper.narrow(create("Repository"));
        Assert.False(r.exists("Component", "Pkg/Comp"));
        r.define("Component", "Pkg/Comp", new[] { new Property { name = "type", value = "java" } });
        Assert.True(r.exists("Component", "Pkg/Comp"));
        Assert.Equal("type=java", string.Join(",", r.lookup("Component", "Pkg/Comp").Select(p => p.name + "=" + p.value)));
        Assert.Contains("Pkg/None", Assert.Throws<LookupError>(() => r.lookup("Component", "Pkg/None")).reason);
        // The second put appends at offset 5 and passes true; "hello world" read from offset 3 for
        // 5 bytes gives "lo wo".
        r.put("Pkg/file.txt", 0, Encoding.ASCII.GetBytes("hello"), false);
        r.put("Pkg/file.txt", 5, Encoding.ASCII.GetBytes(" world"), true);
        Assert.Equal("lo wo", Encoding.ASCII.GetString(r.get("Pkg/file.txt", 3, 5)));

        Deployment d = DeploymentHelper.narrow(create("Deployment"));
        // The 3 and 2 arguments match the chunk lengths. The file holds 1..5, and reading from 1
        // to 4 returns bytes 1 up to but not including 4, that is {2, 3, 4}.
        string file = d.putTemporaryFile("upload", "jar", 3, new byte[] { 1, 2, 3 }, false);
        d.putTemporaryFile("upload", "jar", 2, new byte[] { 4, 5 }, true);
        Assert.Equal(new byte[] { 2, 3, 4 }, d.getTemporaryFile(file, 1, 4));
        Assert.True(d.deleteTemporaryFile(file));
        // Once the file is deleted, reading it raises a JaguarException whose reason names the
        // file.
        Assert.Contains(file, Assert.Throws<JaguarException>(() => d.getTemporaryFile(file, 0, 1)).reason);

        UserInfo[] users = MonitoringHelper.narrow(create("Monitoring")).getConnectedUsers();
        Assert.Contains(users, u => u.username == "alice" && u.hostaddr == "127.0.0.1");

        // All three memory components write to one log file, one line per dump, and each line
        // shows its own flags: checkOn, traceOn with dumpDetails adding "collections", and debugOn
        // undone by debugOff.
        string log = Path.GetTempFileName();
        try {
          MemoryManagement mm = MemoryManagementHelper.narrow(create("MemoryManagement"));
          mm.setLogFile(log);
          mm.checkOn();
          mm.dumpSummary();
          PbHeapMemoryManagement pb = PbHeapMemoryManagementHelper.narrow(create("PbHeapMemoryManagement"));
          pb.setLogFile(log);
          pb.traceOn();
          pb.dumpDetails();
          SybHeapMemoryManagement syb = SybHeapMemoryManagementHelper.narrow(create("SybHeapMemoryManagement"));
          syb.setLogFile(log);
          syb.debugOn();
          syb.debugOff();
          syb.dumpSummary();
          string[] lines = File.ReadAllLines(log);
          Assert.Equal(3, lines.Length);
          Assert.StartsWith("Jaguar/MemoryManagement dumpSummary", lines[0]);
          Assert.Contains("check on, debug off, trace off", lines[0]);
          Assert.Contains("check off, debug off, trace on, collections", lines[1]);
          Assert.Contains("check off, debug off, trace off", lines[2]);
        } finally {
          // The temporary log is removed even when an assert above fails.
          File.Delete(log);
        }

        Assert.Equal("1 A ping data cmd svc alice", Ping(CMPingHelper.narrow(create("CMPing"))));
        IntHolder n = new IntHolder();
        StringHolder text = new StringHolder();
        // JCMPing's ping takes no user argument, so its text ends at "svc"; its count goes on from
        // the CMPing ping before it.
        JCMPingHelper.narrow(create("JCMPing")).ping("data", "cmd", "svc", n, text);
        Assert.Equal("2 A ping data cmd svc", n.value + " " + text.value);

        ServertoJava java = ServertoJavaHelper.narrow(create("ServertoJava"));
        int total = java.getTotalMem();
        Assert.True(total > 0);
        // Free memory must lie between 0 and the total.
        Assert.InRange(java.getFreeMem(), 0, total);
        Assert.Equal("127.0.0.1", java.getHostIP("localhost"));
      }
    }

    [Fact]
    public void An_unserved_operation_raises_BAD_OPERATION()
    {
      using (Server s = StartServer()) {
        SessionManager.Session session = Session(Url(s));
        Management m = ManagementHelper.narrow(session.create("Jaguar/Management"));
        // The unserved shutdown fails with BAD_OPERATION, yet the same object still answers
        // getServer afterwards.
        Assert.Contains(ExceptionUtil.BAD_OPERATION, Assert.Throws<SystemException>(() => m.shutdown()).Message);
        Assert.Equal("A", m.getServer());
      }
    }
  }
}
