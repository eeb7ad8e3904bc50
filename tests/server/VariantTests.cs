/*
 * Checks how the client reaches a server under different connection settings: failover between
 * servers, SSL with a certificate made for the test, HTTP tunnelling, GZIP compression and an
 * in-process handler. ServerOf opens a session with any extra ORB properties and returns the name
 * of the server that answered, so each test can tell which server served it. Counters kept by the
 * Server (HTTP and GZIP requests and replies) confirm the wire form that was used.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Xunit;
using com.sybase.iiop.net;
using Jaguar;
using StandIn;
using static Tests.ServerTests;

namespace Tests
{
  /// <summary>002_com's connection variants (J10) against the stand-in server: failover, SSL, HTTP, GZIP, in-process.</summary>
  public class VariantTests
  {
    static string ServerOf(string url, params string[] more)
    {
      return ManagementHelper.narrow(Session(url, more).create("Jaguar/Management")).getServer();
    }

    [Fact]
    public void Failover_goes_to_the_alternate_server_when_the_preferred_one_is_stopped()
    {
      using (Server a = StartServer("A")) {
        // B listens on A's port at another loopback address; C on A's address at a port that ends alike.
        Server b = new Server(new Dispatcher("B", "alice:secret")) { Address = IPAddress.Parse("127.0.0.2") }.Start(a.Port);
        Server c = null;
        // Ports are tried in steps of 10 up to 1000 above A's port, and never past 65535; a
        // SocketException means the port is taken, and the loop stops at the first one that binds.
        for (int port = a.Port + 10; c == null && port < Math.Min(65536, a.Port + 1000); port += 10) {
          try {
            c = new Server(new Dispatcher("C", "alice:secret")).Start(port);
          } catch (SocketException) {
          }
        }
        Assert.NotNull(c);
        // B and C are disposed here, and A by the outer using, even after A has been stopped.
        using (b)
        using (c) {
          // The first host list lasts a millisecond and names no server: the calls go straight to A.
          a.Dispatcher.HostList = "cacheTimeout=1";
          // With host resolution on, the ORB asks the server for its host list before choosing
          // where to send calls.
          SessionManager.Manager manager = (SessionManager.Manager)Orb(Url(a), "disableResolveHost", "false").string_to_object(Url(a));
          Management m = ManagementHelper.narrow(manager.createSession("alice", "secret").create("Jaguar/Management"));
          Assert.Equal("A", m.getServer());
          // The next call looks the host up again; C's port is not the reference's, so only A and B serve.
          a.Dispatcher.HostList = b.Dispatcher.HostList = "preferredServers=" + Url(a) + ",iiop://127.0.0.1:" + c.Port
            + ";alternateServers=iiop://127.0.0.2:" + a.Port;
          // Sleeping past the 1 ms cache timeout makes the next call fetch the new list.
          Thread.Sleep(20);
          Assert.Equal("A", m.getServer());
          a.Stop();
          // The existing Management reference moves to B once A stops, and a new session also
          // lands on B.
          Assert.Equal("B", m.getServer());
          Assert.Equal("B", ManagementHelper.narrow(manager.createSession("alice", "secret").create("Jaguar/Management")).getServer());
        }
      }
    }

    [Fact]
    public void Ssl_goes_through_SSLConnection_to_a_server_with_a_certificate_made_here()
    {
      string dir = Path.Combine(Path.GetTempPath(), "ssl-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(dir);
      X509Certificate2 cert = null;
      try {
        // Makes a one-day self-signed certificate for localhost, then packs it with its key into
        // server.pfx under password pw, which is loaded below.
        Sh(dir, "openssl req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 1 -subj /CN=localhost"
           + " -addext subjectAltName=DNS:localhost && openssl pkcs12 -export -in cert.pem -inkey key.pem -out server.pfx"
           + " -passout pass:pw -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
        cert = new X509Certificate2(Path.Combine(dir, "server.pfx"), "pw");
        // Mono validates against its own trust store: the user's, filled by cert-sync; undone below.
        Sh(dir, "cert-sync --quiet --user cert.pem");
        Dispatcher d = new Dispatcher("TLS", "alice:secret") { Host = "localhost" };
        using (Server s = new Server(d) { Certificate = cert }.Start(0)) {
          Assert.Equal("TLS", ServerOf("iiops://localhost:" + s.Port));
          // A plain iiop connection to the TLS port must fail.
          Assert.ThrowsAny<Exception>(() => ServerOf("iiop://localhost:" + s.Port));
        }
      } finally {
        // The certificate is taken out of the trust stores even when an assert fails, but only if
        // it was loaded.
        if (cert != null) {
          Untrust(cert);
        }
        Directory.Delete(dir, true);
      }
    }

    static void Sh(string dir, string command)
    {
      // The command is wrapped in parentheses so the redirection to log covers every part of an &&
      // chain. It sits inside double quotes, so it must contain none of its own.
      ProcessStartInfo start = new ProcessStartInfo("/bin/sh", "-c \"(" + command + ") >>log 2>&1\"");
      start.WorkingDirectory = dir;
      start.UseShellExecute = false;
      using (Process p = Process.Start(start)) {
        // A command gets up to 60 seconds, and a non-zero exit fails the test with the accumulated
        // log.
        Assert.True(p.WaitForExit(60000), command);
        Assert.True(p.ExitCode == 0, command + "\n" + File.ReadAllText(Path.Combine(dir, "log")));
      }
    }

    /// <summary>Takes the certificate out of both Mono user stores that cert-sync wrote it to.</summary>
    static void Untrust(X509Certificate2 cert)
    {
      X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
      store.Open(OpenFlags.ReadWrite);
      // The copy made from the raw bytes is removed, dropping the matching certificate from the
      // user's root store.
      store.Remove(new X509Certificate2(cert.RawData));
      store.Close();
      string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "new-certs", "Trust");
      foreach (string file in Directory.Exists(trust) ? Directory.GetFiles(trust) : new string[0]) {
        // Files in the second store are matched by thumbprint; if the folder does not exist,
        // nothing is removed.
        if (new X509Certificate2(file).Thumbprint == cert.Thumbprint) {
          File.Delete(file);
        }
      }
    }

    [Fact]
    public void Http_tunnelling_sends_each_request_as_a_POST_and_reads_the_HTTP_response()
    {
      using (Server s = StartServer("H")) {
        Assert.Equal("H", ServerOf(Url(s), "httpTunnelling", "true", "httpExtraHeader", "X-Test: 1"));
        Assert.Equal(3, s.HttpRequests);  // createSession, create, getServer
        // Tunnelling alone sends nothing in compressed form.
        Assert.Equal(0, s.GzipRequests);
      }
    }

    [Fact]
    public void Data_compression_sends_and_answers_requests_in_the_GZIP_form()
    {
      using (Server s = StartServer("Z")) {
        SessionManager.Session session = Session(Url(s), "dataCompression", "true");
        Assert.Equal("1 Z ping data cmd svc alice", Ping(CMPingHelper.narrow(session.create("Jaguar/CMPing"))));
        Assert.Equal("Z", ManagementHelper.narrow(session.create("Jaguar/Management")).getServer());
        // createSession, both creates and the ping have arguments; getServer has none and goes plain.
        Assert.Equal(4, s.GzipRequests);
        // Every compressed request also got a compressed reply.
        Assert.Equal(4, s.GzipReplies);
      }
    }

    [Fact]
    public void In_process_the_dispatcher_serves_0_0_through_LocalConnection()
    {
      // Before a handler is registered, host "0" at port 0 is not treated as local.
      Assert.False(Connection.isLocal("0", 0));
      LocalConnection.registerHandler(new InProcess(new Dispatcher("local", "alice:secret")));
      try {
        Assert.True(Connection.isLocal("0", 0));
        SessionManager.Session session = Session("iiop://0:0");
        Assert.Equal("local", ManagementHelper.narrow(session.create("Jaguar/Management")).getServer());
        Assert.Equal("1 local ping data cmd svc alice", Ping(CMPingHelper.narrow(session.create("Jaguar/CMPing"))));
        // Users connected in-process report "in-process" as their host address.
        Assert.Contains(MonitoringHelper.narrow(session.create("Jaguar/Monitoring")).getConnectedUsers(), u => u.hostaddr == "in-process");
      } finally {
        // The handler is cleared in finally, so later tests do not see a local connection.
        LocalConnection.registerHandler(null);
      }
    }
  }
}
