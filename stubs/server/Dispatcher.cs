// Stand-in of the application server for 002_com: the dispatcher. An object key, an operation name
// and its marshalled arguments go in; a whole GIOP 1.2 Reply comes out. Every answer comes from this
// server's own state (users, sessions, transactions, repository, files, counters) or its process.
// It knows nothing of transports: Server feeds it from TCP, InProcess from a LocalConnection.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using com.sybase.iiop.net;
using com.sybase.org.omg.GIOP;
using com.sybase.org.omg.IIOP;
using com.sybase.org.omg.IOP;
using Jaguar;
using Status = com.sybase.org.omg.CosTransactions.Status;

namespace StandIn
{
  /// <summary>Thrown by an operation to answer with a system exception.</summary>
  public class SystemError : Exception
  {
    public readonly string Id;

    public SystemError(string name) : base(name)
    {
      Id = "IDL:omg.org/CORBA/" + name + ":1.0";
    }
  }

  /// <summary>Thrown by an operation to answer with a user exception: its repository id, then its members.</summary>
  public class UserError : Exception
  {
    public readonly string Id;
    public readonly Action<CdrOutputStream> Members;

    public UserError(string id, Action<CdrOutputStream> members = null) : base(id)
    {
      Id = id;
      Members = members;
    }
  }

  public class Dispatcher
  {
    /// <summary>The components a session creates and the name service binds, one per administration interface.</summary>
    public static readonly string[] Components = {
      "Jaguar/Management", "Jaguar/Repository", "Jaguar/Deployment", "Jaguar/Monitoring", "Jaguar/MemoryManagement",
      "Jaguar/PbHeapMemoryManagement", "Jaguar/SybHeapMemoryManagement", "Jaguar/CMPing", "Jaguar/JCMPing",
      "Jaguar/ServertoJava" };
    public const string CURRENT = "CosTransactions/Current";
    const string TX = "IDL:omg.org/CosTransactions/";

    /// <summary>This server's name, as getServer and the pings report it.</summary>
    public readonly string Name;
    /// <summary>The endpoint written into the references this server hands out.</summary>
    public string Host = "127.0.0.1";
    public int Port;
    /// <summary>What resolve_host answers, e.g. "preferredServers=iiop://127.0.0.1:2000;alternateServers=...".</summary>
    public string HostList = "";

    class Session { public int Id; public string User, Peer; public Tx Tx; public int Timeout; }
    class Tx { public int Id, Status; public string Name; public DateTime Deadline; }
    class Heap { public string LogFile; public SortedDictionary<string, bool> Flags = new SortedDictionary<string, bool> { { "check", false }, { "debug", false }, { "trace", false } }; }

    readonly Dictionary<string, string> users = new Dictionary<string, string>();
    readonly DateTime started = DateTime.Now;
    readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
    readonly Dictionary<int, Tx> txs = new Dictionary<int, Tx>();
    readonly HashSet<string> requestKeys = new HashSet<string>();
    readonly Dictionary<string, Property[]> entities = new Dictionary<string, Property[]>();
    readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
    readonly Dictionary<string, byte[]> temporaryFiles = new Dictionary<string, byte[]>();
    readonly Dictionary<string, Heap> heaps = new Dictionary<string, Heap>();
    int lastKey, pings;

    /// <summary>users: "name:password" each (an empty password after the colon is allowed).</summary>
    public Dispatcher(string name, params string[] users)
    {
      Name = name;
      foreach (string u in users) {
        int colon = u.IndexOf(':');
        this.users[u.Substring(0, colon)] = u.Substring(colon + 1);
      }
    }

    /// <summary>A whole GIOP request message in; the whole reply out, or null when none is expected.</summary>
    public byte[] Handle(byte[] message, string peer)
    {
      CdrInputStream input = new CdrInputStream(message);
      GiopMessage m = input.readMessage();
      if (m.type != GiopMsgType.Request) {
        throw new CorbaMarshalException("message type " + m.type);
      }
      RequestHeader_1_2 r = m.request;
      byte[] reply = Answer(r.request_id, Encoding.UTF8.GetString(r.target.object_key()), r.operation, input, peer, input.gzip());
      return (r.response_flags & 1) != 0 ? reply : null;
    }

    /// <summary>Runs one operation on the object named by the key and builds its Reply.</summary>
    public byte[] Answer(int requestId, string key, string operation, CdrInputStream args, string peer, bool gzip)
    {
      CdrOutputStream body = new CdrOutputStream();
      int status = ReplyStatusType_1_2._NO_EXCEPTION;
      try {
        lock (this) {
          Call(key, operation, args, body, peer);
        }
      } catch (UserError e) {
        body.reset();
        status = ReplyStatusType_1_2._USER_EXCEPTION;
        body.writeString(e.Id);
        e.Members?.Invoke(body);
      } catch (Exception e) {
        body.reset();
        status = ReplyStatusType_1_2._SYSTEM_EXCEPTION;
        SystemExceptionReplyBody x = new SystemExceptionReplyBody();
        x.exception_id = e is SystemError ? ((SystemError)e).Id : new SystemError(e is CorbaMarshalException ? "MARSHAL" : "UNKNOWN").Id;
        x.completion_status = 1;  // COMPLETED_NO
        SystemExceptionReplyBodyHelper.write(body, x);
      }
      return Reply(requestId, status, body.getBytes(), gzip);
    }

    /// <summary>A GIOP 1.2 Reply: header, reply header (24 bytes, so the body is 8-aligned), body; gzipped as asked.</summary>
    public static byte[] Reply(int requestId, int status, byte[] body, bool gzip)
    {
      gzip = gzip && body.Length > 0;
      CdrOutputStream o = new CdrOutputStream();
      foreach (char c in gzip ? "GZIP" : "GIOP") {
        o.writeByte((byte)c);
      }
      o.writeByte(1);
      o.writeByte(2);
      o.writeByte(0);
      o.writeByte(GiopMsgType.Reply);
      o.writeInt(0);
      ReplyHeader_1_2 h = new ReplyHeader_1_2();
      h.request_id = requestId;
      h.reply_status = new ReplyStatusType_1_2(status);
      ReplyHeader_1_2Helper.write(o, h);
      MemoryStream m = new MemoryStream();
      byte[] head = o.getBytes();
      m.Write(head, 0, head.Length);
      if (gzip) {
        using (GZipStream z = new GZipStream(m, CompressionMode.Compress, true)) {
          z.Write(body, 0, body.Length);
        }
      } else {
        m.Write(body, 0, body.Length);
      }
      byte[] msg = m.ToArray();
      BigEndian.setInt(msg, 8, msg.Length - 12);
      return msg;
    }

    /// <summary>The object key of a reference's first profile, or null for a nil reference.</summary>
    public static string KeyOf(IOR ior)
    {
      if (ior.profiles.Length == 0) {
        return null;
      }
      CdrInputStream p = new CdrInputStream();
      p.setEncapsulation(ior.profiles[0].profile_data);
      return Encoding.UTF8.GetString(ProfileBody_1_1Helper.read(p).object_key);
    }

    void Ref(CdrOutputStream o, string key)
    {
      ObjectRef r = null;
      if (key != null) {
        r = new ObjectRef();
        r._setHost(Host);
        r._setPort(Port);
        r._setObjectKey(Encoding.UTF8.GetBytes(key));
      }
      o.writeObjectRef(r);
    }

    static SystemError Bad() { return new SystemError("BAD_OPERATION"); }

    void Call(string key, string op, CdrInputStream a, CdrOutputStream o, string peer)
    {
      string rest = key.Length > 2 ? key.Substring(2) : "";
      if (key == "M\0") {
        Manager(op, a, o, peer);
      } else if (key == "NameService") {
        Naming(op, a, o);
      } else if (key == "ClusterService") {
        Cluster(op, a, o);
      } else if (key.StartsWith("S/")) {
        SessionOp(SessionOf(rest), op, a, o);
      } else if (key.StartsWith("F/")) {
        FactoryOp(Known(rest), op, a, o);
      } else if (key.StartsWith("T/")) {
        CurrentOp(SessionOf(rest), op, a, o);
      } else if (key.StartsWith("X/")) {
        ControlOp(TxOf(rest), op, o);
      } else if (key.StartsWith("K/")) {
        CoordinatorOp(TxOf(rest), op, o);
      } else if (key.StartsWith("E/")) {
        TerminatorOp(TxOf(rest), op, a);
      } else if (key.StartsWith("C/")) {
        Component(Known(rest), op, a, o);
      } else {
        throw new SystemError("OBJECT_NOT_EXIST");
      }
    }

    // ---- session manager, sessions, factories ----

    void Manager(string op, CdrInputStream a, CdrOutputStream o, string peer)
    {
      if (op == "ping") {
        return;
      }
      if (op != "createSession") {
        throw Bad();
      }
      string user = a.readString(), password = a.readString();
      CheckUser(user, password);
      Session s = new Session { Id = sessions.Count + 1, User = user, Peer = peer };
      sessions[s.Id] = s;
      Ref(o, "S/" + s.Id);
    }

    void CheckUser(string user, string password)
    {
      string p;
      if (user == null || !users.TryGetValue(user, out p) || p != (password ?? "")) {
        throw new SystemError("NO_PERMISSION");
      }
    }

    Session SessionOf(string id)
    {
      int n;
      Session s;
      if (!int.TryParse(id, out n) || !sessions.TryGetValue(n, out s)) {
        throw new SystemError("OBJECT_NOT_EXIST");
      }
      return s;
    }

    static string Known(string name)
    {
      if (!Components.Contains(name)) {
        throw new SystemError("OBJECT_NOT_EXIST");
      }
      return name;
    }

    void SessionOp(Session s, string op, CdrInputStream a, CdrOutputStream o)
    {
      if (op == "create") {
        string name = a.readString();
        Ref(o, name == CURRENT ? "T/" + s.Id : "C/" + Known(name));
      } else if (op == "lookup") {
        Ref(o, "F/" + Known(a.readString()));
      } else {
        throw Bad();
      }
    }

    /// <summary>The three create overloads share one name: no arguments, a session, or a user and password.</summary>
    void FactoryOp(string name, string op, CdrInputStream a, CdrOutputStream o)
    {
      if (op != "create") {
        throw Bad();
      }
      if (a.hasMoreData()) {
        int start = a.getOffset();
        string user = null, password = null;
        try {
          user = a.readString();
          password = a.readString();
        } catch (CorbaMarshalException) {
        }
        if (password != null && !a.hasMoreData()) {
          CheckUser(user, password);
        } else {
          a.setOffset(start);
          string session = KeyOf(IORHelper.read(a));
          SessionOf(session != null && session.StartsWith("S/") ? session.Substring(2) : "");
        }
      }
      Ref(o, "C/" + name);
    }

    // ---- naming and cluster ----

    void Naming(string op, CdrInputStream a, CdrOutputStream o)
    {
      switch (op) {
      case "resolve_host":
        a.readString();
        o.writeString(HostList);
        break;
      case "resolve_str":
        // A CosNaming stringified name escapes '/', '.' and '\' with a backslash, and a naming
        // service removes those escapes before it resolves the name. Here the string must equal a
        // bound name character for character; for example, "ClusterService" resolves to the key
        // ClusterService itself.
        Ref(o, Bound(a.readString()));
        break;
      case "resolve":
        string[] parts = new string[a.readInt()];
        for (int i = 0; i < parts.Length; i++) {
          string id = a.readString(), kind = a.readString();
          parts[i] = string.IsNullOrEmpty(kind) ? id : id + "." + kind;
        }
        Ref(o, Bound(string.Join("/", parts)));
        break;
      default:
        throw Bad();
      }
    }

    static string Bound(string name)
    {
      if (name == "ClusterService") {
        return name;
      }
      if (Components.Contains(name)) {
        return "C/" + name;
      }
      // NotFound { why = missing_node, rest_of_name = <empty> }
      throw new UserError("IDL:omg.org/CosNaming/NamingContext/NotFound:1.0", w => { w.writeInt(0); w.writeInt(0); });
    }

    /// <summary>Request keys handed out and not yet forgotten; their count is the load metric.</summary>
    void Cluster(string op, CdrInputStream a, CdrOutputStream o)
    {
      switch (op) {
      case "getKeys":
        int n = a.readInt();
        if (n < 0 || n > 1000) {
          throw new SystemError("BAD_PARAM");
        }
        o.writeInt(n);
        for (int i = 0; i < n; i++) {
          string k = Name + "-" + ++lastKey;
          requestKeys.Add(k);
          o.writeString(k);
        }
        break;
      case "forgetRequest":
      case "forgetResponse":
        requestKeys.Remove(a.readString());
        break;
      case "getLoadMetric":
        a.readString();
        o.writeInt(requestKeys.Count);
        break;
      default:
        throw Bad();
      }
    }

    // ---- transactions: a session has at most one; Control/Coordinator/Terminator name it by id ----

    Tx TxOf(string id)
    {
      int n;
      Tx t;
      if (!int.TryParse(id, out n) || !txs.TryGetValue(n, out t)) {
        throw new SystemError("OBJECT_NOT_EXIST");
      }
      return t;
    }

    static Tx InTx(Session s)
    {
      if (s.Tx == null) {
        throw new UserError(TX + "NoTransaction:1.0");
      }
      return s.Tx;
    }

    static bool Open(Tx t)
    {
      return t.Status == Status._StatusActive || t.Status == Status._StatusMarkedRollback;
    }

    /// <summary>Commits or rolls back; a transaction marked rollback-only or past its timeout rolls back.</summary>
    void End(Tx t, bool commit)
    {
      if (!Open(t)) {
        throw new SystemError("OBJECT_NOT_EXIST");
      }
      foreach (Session s in sessions.Values.Where(s => s.Tx == t)) {
        s.Tx = null;
      }
      if (commit && (t.Status == Status._StatusMarkedRollback || DateTime.UtcNow > t.Deadline)) {
        t.Status = Status._StatusRolledBack;
        throw new SystemError("TRANSACTION_ROLLEDBACK");
      }
      t.Status = commit ? Status._StatusCommitted : Status._StatusRolledBack;
    }

    void CurrentOp(Session s, string op, CdrInputStream a, CdrOutputStream o)
    {
      switch (op) {
      case "begin":
        if (s.Tx != null) {
          throw new UserError(TX + "SubtransactionsUnavailable:1.0");
        }
        Tx t = new Tx { Id = txs.Count + 1, Status = Status._StatusActive };
        t.Name = Name + ":tx" + t.Id + ":" + s.User;
        t.Deadline = s.Timeout > 0 ? DateTime.UtcNow.AddSeconds(s.Timeout) : DateTime.MaxValue;
        txs[t.Id] = s.Tx = t;
        break;
      case "commit":
        a.readBoolean();
        End(InTx(s), true);
        break;
      case "rollback":
        End(InTx(s), false);
        break;
      case "rollback_only":
        InTx(s).Status = Status._StatusMarkedRollback;
        break;
      case "get_status":
        o.writeInt(s.Tx == null ? Status._StatusNoTransaction : s.Tx.Status);
        break;
      case "get_transaction_name":
        o.writeString(s.Tx == null ? "" : s.Tx.Name);
        break;
      case "set_timeout":
        s.Timeout = a.readInt();
        break;
      case "get_control":
      case "suspend":
        Ref(o, s.Tx == null ? null : "X/" + s.Tx.Id);
        if (op == "suspend") {
          s.Tx = null;
        }
        break;
      case "resume":
        // A nil control leaves the session outside any transaction.
        string key = KeyOf(IORHelper.read(a));
        Tx r = key != null && key.StartsWith("X/") && txs.ContainsKey(ParseId(key)) ? txs[ParseId(key)] : null;
        // The OTS Current lets several threads share a transaction through resume. Here, resuming
        // a transaction that any session already holds, this one included, raises InvalidControl,
        // as does a key that names no transaction or a transaction that is already committed or
        // rolled back.
        if (key != null && (r == null || !Open(r) || sessions.Values.Any(x => x.Tx == r))) {
          throw new UserError(TX + "InvalidControl:1.0");
        }
        s.Tx = r;
        break;
      default:
        throw Bad();
      }
    }

    static int ParseId(string key)
    {
      int n;
      return int.TryParse(key.Substring(2), out n) ? n : 0;
    }

    void ControlOp(Tx t, string op, CdrOutputStream o)
    {
      if (op == "get_coordinator") {
        Ref(o, "K/" + t.Id);
      } else if (op == "get_terminator") {
        Ref(o, "E/" + t.Id);
      } else {
        throw Bad();
      }
    }

    void CoordinatorOp(Tx t, string op, CdrOutputStream o)
    {
      if (op == "get_status" || op == "get_top_level_status") {
        o.writeInt(t.Status);
      } else if (op == "get_transaction_name") {
        o.writeString(t.Name);
      } else {
        throw Bad();
      }
    }

    void TerminatorOp(Tx t, string op, CdrInputStream a)
    {
      if (op == "commit") {
        a.readBoolean();
        End(t, true);
      } else if (op == "rollback") {
        End(t, false);
      } else {
        throw Bad();
      }
    }

    // ---- administration components ----

    void Component(string name, string op, CdrInputStream a, CdrOutputStream o)
    {
      switch (name.Substring("Jaguar/".Length)) {
      case "Management": Management(op, a, o); break;
      case "Repository": Repository(op, a, o); break;
      case "Deployment": Deployment(op, a, o); break;
      case "Monitoring": Monitoring(op, o); break;
      case "CMPing": Ping(op, a, o, 4); break;
      case "JCMPing": Ping(op, a, o, 3); break;
      case "ServertoJava": ServertoJava(op, a, o); break;
      default: HeapOp(name, op, a); break;
      }
    }

    void Management(string op, CdrInputStream a, CdrOutputStream o)
    {
      switch (op) {
      case "getServer":
        o.writeString(Name);
        break;
      case "getServerVersion":
        o.writeString("stand-in server " + typeof(Dispatcher).Assembly.GetName().Version + " (CLR " + Environment.Version + ")");
        break;
      case "getStatus":
        o.writeString("running since " + started.ToString("s") + ", " + sessions.Count + " sessions");
        break;
      case "getenv":
        o.writeString(Environment.GetEnvironmentVariable(a.readString()) ?? "");
        break;
      default:
        throw Bad();
      }
    }

    /// <summary>Entity properties (define, lookup, exists) and entity files (put, get).</summary>
    void Repository(string op, CdrInputStream a, CdrOutputStream o)
    {
      if (!new[] { "define", "lookup", "exists", "put", "get" }.Contains(op)) {
        throw Bad();
      }
      string entity = a.readString();
      Property[] p;
      byte[] data;
      switch (op) {
      case "define":
        entity += "/" + a.readString();
        p = new Property[a.readInt()];
        for (int i = 0; i < p.Length; i++) {
          p[i] = PropertyHelper.read(a);
        }
        entities[entity] = p;
        break;
      case "lookup":
        entity += "/" + a.readString();
        if (!entities.TryGetValue(entity, out p)) {
          throw new UserError("IDL:Jaguar/LookupError:1.0", w => w.writeString("no entity " + entity));
        }
        o.writeInt(p.Length);
        foreach (Property x in p) {
          PropertyHelper.write(o, x);
        }
        break;
      case "exists":
        o.writeBoolean(entities.ContainsKey(entity + "/" + a.readString()));
        break;
      case "put":
        int at = a.readInt();
        byte[] part = a.readByteArray() ?? new byte[0];
        a.readBoolean();
        files.TryGetValue(entity, out data);
        files[entity] = Splice(data, at, part);
        break;
      case "get":
        int from = a.readInt(), length = a.readInt();
        if (!files.TryGetValue(entity, out data)) {
          throw new UserError("IDL:Jaguar/LookupError:1.0", w => w.writeString("no file " + entity));
        }
        o.writeByteArray(Slice(data, from, from + length));
        break;
      }
    }

    /// <summary>Temporary files: put (appending or replacing), get by index range, delete.</summary>
    void Deployment(string op, CdrInputStream a, CdrOutputStream o)
    {
      if (!new[] { "putTemporaryFile", "getTemporaryFile", "deleteTemporaryFile" }.Contains(op)) {
        throw Bad();
      }
      string file = a.readString();
      byte[] data;
      switch (op) {
      case "putTemporaryFile":
        file += "." + a.readString();
        a.readInt();
        byte[] part = a.readByteArray() ?? new byte[0];
        bool append = a.readBoolean();
        temporaryFiles.TryGetValue(file, out data);
        temporaryFiles[file] = Splice(append ? data : null, append && data != null ? data.Length : 0, part);
        o.writeString(file);
        break;
      case "getTemporaryFile":
        int from = a.readInt(), to = a.readInt();
        if (!temporaryFiles.TryGetValue(file, out data)) {
          throw new UserError("IDL:Jaguar/JaguarException:1.0", w => { w.writeInt(2); w.writeString("no temporary file " + file); });
        }
        o.writeByteArray(Slice(data, from, to));
        break;
      case "deleteTemporaryFile":
        o.writeBoolean(temporaryFiles.Remove(file));
        break;
      }
    }

    static byte[] Splice(byte[] data, int at, byte[] part)
    {
      data = data ?? new byte[0];
      byte[] result = new byte[Math.Max(data.Length, at + part.Length)];
      Array.Copy(data, result, data.Length);
      Array.Copy(part, 0, result, at, part.Length);
      return result;
    }

    static byte[] Slice(byte[] data, int from, int to)
    {
      from = Math.Max(0, Math.Min(from, data.Length));
      to = Math.Max(from, Math.Min(to, data.Length));
      return data.Skip(from).Take(to - from).ToArray();
    }

    void Monitoring(string op, CdrOutputStream o)
    {
      if (op != "getConnectedUsers") {
        throw Bad();
      }
      o.writeInt(sessions.Count);
      foreach (Session s in sessions.Values) {
        UserInfo u = new UserInfo();
        u.id = "S/" + s.Id;
        u.hostname = s.Peer;
        u.hostaddr = s.Peer.Split(':')[0];
        u.username = s.User;
        UserInfoHelper.write(o, u);
      }
    }

    /// <summary>CMPing (4 leading strings) and JCMPing (3): the count of pings served and who answered.</summary>
    void Ping(string op, CdrInputStream a, CdrOutputStream o, int strings)
    {
      string[] served = strings == 4 ? new[] { "ping", "pingByUser", "pingByName" } : new[] { "ping" };
      if (!served.Contains(op)) {
        throw Bad();
      }
      string[] s = new string[op == "pingByName" ? 1 : strings];
      for (int i = 0; i < s.Length; i++) {
        s[i] = a.readString();
      }
      a.readInt();
      a.readString();
      o.writeInt(++pings);
      o.writeString(Name + " " + op + " " + string.Join(" ", s));
    }

    void ServertoJava(string op, CdrInputStream a, CdrOutputStream o)
    {
      int total = (int)Math.Min(int.MaxValue, Process.GetCurrentProcess().WorkingSet64);
      switch (op) {
      case "getTotalMem":
        o.writeInt(total);
        break;
      case "getFreeMem":
        o.writeInt((int)Math.Max(0, total - GC.GetTotalMemory(false)));
        break;
      case "getHostIP":
        o.writeString(Dns.GetHostAddresses(a.readString()).First(ip => ip.AddressFamily == AddressFamily.InterNetwork).ToString());
        break;
      default:
        throw Bad();
      }
    }

    /// <summary>The three heap managers: check/debug/trace switches, a log file, and dumps written to it.</summary>
    void HeapOp(string name, string op, CdrInputStream a)
    {
      Heap h;
      if (!heaps.TryGetValue(name, out h)) {
        heaps[name] = h = new Heap();
      }
      string flag = op.EndsWith("On") ? op.Substring(0, op.Length - 2) : op.EndsWith("Off") ? op.Substring(0, op.Length - 3) : null;
      if (flag != null && h.Flags.ContainsKey(flag)) {
        h.Flags[flag] = op.EndsWith("On");
      } else if (op == "setLogFile") {
        h.LogFile = a.readString();
      } else if (op == "dumpSummary" || op == "dumpDetails" || op == "dumpDetailsWithData") {
        string text = name + " " + op + ": managed heap " + GC.GetTotalMemory(false) + " bytes, "
          + string.Join(", ", h.Flags.Select(f => f.Key + " " + (f.Value ? "on" : "off")));
        if (op != "dumpSummary") {
          text += ", collections " + GC.CollectionCount(0) + "/" + GC.CollectionCount(1) + "/" + GC.CollectionCount(2);
        }
        if (h.LogFile == null) {
          Console.WriteLine(text);
        } else {
          File.AppendAllText(h.LogFile, text + Environment.NewLine);
        }
      } else {
        throw Bad();
      }
    }
  }
}
