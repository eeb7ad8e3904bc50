using System.Collections;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace com.sybase.iiop.net
{
  /// <summary>
  /// A Connection over TLS (iiops, or secure HTTP tunnelling). The server certificate is checked
  /// against the host name; a PKCS#12 client certificate is offered when clientCertificatePath is set.
  /// </summary>
  public class SSLConnection : Connection
  {
    public SSLConnection(ConnectionPool pool, string host, int port, string endpoint, Hashtable props)
      : base(pool, host, port, endpoint, props)
    {
    }

    protected override Stream openStream(NetworkStream stream, Hashtable props)
    {
      X509CertificateCollection certificates = new X509CertificateCollection();
      string path = (string)props[EASProperty.ClientCertificatePath];
      if (path != null && path.Length > 0) {
        certificates.Add(new X509Certificate2(path, (string)props[EASProperty.ClientCertificatePassword]));
      }
      SslStream ssl = new SslStream(stream, false);
      ssl.AuthenticateAsClient(_host, certificates, SslProtocols.Tls12, false);
      return ssl;
    }
  }
}
