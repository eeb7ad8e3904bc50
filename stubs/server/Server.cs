// Stand-in of the application server for 002_com: the TCP transport. It listens on 127.0.0.1 (or another
// loopback address), reads GIOP requests (plain, GZIP, or each inside an HTTP POST), hands them to a
// Dispatcher and writes back its replies on the same, persistent connection. With a certificate every
// connection is TLS 1.2.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using com.sybase.iiop.net;

namespace StandIn
{
  public class Server : IDisposable
  {
    public readonly Dispatcher Dispatcher;
    /// <summary>When set, connections are TLS 1.2 with this certificate.</summary>
    public X509Certificate2 Certificate;
    /// <summary>The port listened on (the one picked when started on port 0).</summary>
    public int Port;
    /// <summary>The loopback address listened on.</summary>
    public IPAddress Address = IPAddress.Loopback;
    /// <summary>Requests that came in the GZIP form or inside an HTTP POST, and replies sent in the GZIP form.</summary>
    public int GzipRequests, HttpRequests, GzipReplies;

    TcpListener listener;
    readonly List<TcpClient> clients = new List<TcpClient>();

    public Server(Dispatcher dispatcher)
    {
      Dispatcher = dispatcher;
    }

    /// <summary>Listens on Address:port (0 picks a free one); the references handed out name that port.</summary>
    public Server Start(int port)
    {
      listener = new TcpListener(Address, port);
      listener.Start();
      Port = ((IPEndPoint)listener.LocalEndpoint).Port;
      Dispatcher.Port = Port;
      new Thread(Accept) { IsBackground = true }.Start();
      return this;
    }

    /// <summary>Stops listening and closes every open connection.</summary>
    public void Stop()
    {
      listener.Stop();
      lock (clients) {
        foreach (TcpClient c in clients) {
          c.Close();
        }
        clients.Clear();
      }
    }

    public void Dispose()
    {
      Stop();
    }

    void Accept()
    {
      while (true) {
        TcpClient c;
        try {
          c = listener.AcceptTcpClient();
        } catch (Exception) {
          return;  // stopped
        }
        lock (clients) {
          clients.Add(c);
        }
        new Thread(() => Serve(c)) { IsBackground = true }.Start();
      }
    }

    /// <summary>Answers the requests of one connection until the client closes it.</summary>
    void Serve(TcpClient c)
    {
      try {
        Stream s = c.GetStream();
        if (Certificate != null) {
          SslStream ssl = new SslStream(s, false);
          ssl.AuthenticateAsServer(Certificate, false, SslProtocols.Tls12, false);
          s = ssl;
        }
        string peer = c.Client.RemoteEndPoint.ToString();
        byte[] first;
        while ((first = Read(s, 4, true)) != null) {
          bool http = Encoding.ASCII.GetString(first) == "POST";
          if (http) {
            // The request line and headers; the GIOP message that follows frames itself.
            while (ReadLine(s) != "") {
            }
            first = Read(s, 4, false);
            Interlocked.Increment(ref HttpRequests);
          }
          if (first[1] == 'Z') {
            Interlocked.Increment(ref GzipRequests);
          }
          byte[] head = Read(s, 8, false);
          int size = (head[2] & 1) != 0 ? LittleEndian.getInt(head, 4) : BigEndian.getInt(head, 4);
          byte[] message = new byte[12 + size];
          Array.Copy(first, message, 4);
          Array.Copy(head, 0, message, 4, 8);
          Array.Copy(Read(s, size, false), 0, message, 12, size);
          byte[] reply = Dispatcher.Handle(message, peer);
          if (reply == null) {
            continue;
          }
          if (reply[1] == 'Z') {
            Interlocked.Increment(ref GzipReplies);
          }
          if (http) {
            byte[] h = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + reply.Length + "\r\n\r\n");
            s.Write(h, 0, h.Length);
          }
          s.Write(reply, 0, reply.Length);
          s.Flush();
        }
      } catch (Exception) {
        // A broken or closed connection, or a message that is not a request: drop the connection.
      } finally {
        c.Close();
        lock (clients) {
          clients.Remove(c);
        }
      }
    }

    /// <summary>Exactly count bytes; null when the stream ends before the first one and that is allowed.</summary>
    static byte[] Read(Stream s, int count, bool endAllowed)
    {
      byte[] b = new byte[count];
      for (int n = 0; n < count; ) {
        int got = s.Read(b, n, count - n);
        if (got <= 0) {
          if (n == 0 && endAllowed) {
            return null;
          }
          throw new EndOfStreamException();
        }
        n += got;
      }
      return b;
    }

    static string ReadLine(Stream s)
    {
      StringBuilder line = new StringBuilder();
      for (int c; (c = s.ReadByte()) != '\n'; ) {
        if (c < 0) {
          throw new EndOfStreamException();
        }
        if (c != '\r') {
          line.Append((char)c);
        }
      }
      return line.ToString();
    }
  }
}
