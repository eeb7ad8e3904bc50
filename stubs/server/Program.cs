// Stand-in of the application server for 002_com: the console program.
//   server.exe PORT [--user NAME:PASSWORD]... [--name NAME] [--hosts HOSTLIST] [--pfx FILE PASSWORD]
// listens on 127.0.0.1:PORT until it is killed. --hosts is what resolve_host answers (for failover),
// --pfx makes every connection TLS (iiops).
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace StandIn
{
  public static class Program
  {
    public static int Main(string[] args)
    {
      if (args.Length < 1) {
        Console.Error.WriteLine("usage: server.exe PORT [--user NAME:PASSWORD]... [--name NAME] [--hosts HOSTLIST] [--pfx FILE PASSWORD]");
        return 2;
      }
      int port = int.Parse(args[0]);
      List<string> users = new List<string>();
      string name = "server:" + port, hosts = "";
      X509Certificate2 certificate = null;
      for (int i = 1; i + 1 < args.Length; i++) {
        switch (args[i]) {
        case "--user": users.Add(args[++i]); break;
        case "--name": name = args[++i]; break;
        case "--hosts": hosts = args[++i]; break;
        case "--pfx": certificate = new X509Certificate2(args[++i], i + 1 < args.Length ? args[++i] : ""); break;
        }
      }
      Dispatcher dispatcher = new Dispatcher(name, users.ToArray()) { HostList = hosts };
      if (certificate != null) {
        dispatcher.Host = "localhost";
      }
      Server server = new Server(dispatcher) { Certificate = certificate }.Start(port);
      Console.WriteLine(name + " listening on 127.0.0.1:" + server.Port + (certificate != null ? " (TLS)" : ""));
      Thread.Sleep(Timeout.Infinite);
      return 0;
    }
  }
}
