using System;
using System.Collections;

namespace com.sybase.iiop.net {
/// <summary>Properties supported for EAServer transports. 
/// These define the complete set of properties since these transports are new in each release 
/// and are not expected to conflict with new ORB properties. i.e. necessary ORB properties
/// are limited to VM and ORB specific functions.
/// </summary>
/// 
public class EASProperty {

  ///<summary>Key used to set the http proxy host.</summary>
  public static string WebProxyHost = "webProxyHost";

  ///<summary>Key used to set the http proxy port.</summary>
  public static string WebProxyPort = "webProxyPort";

  ///<summary>Key used to control whether the ORB should operate in HTTP tunneling mode.
  ///The possible values for this property are <code>"true"</code>, <code>"false"</code>
  ///and "<code>auto</code>". The default value is <code>"auto"</code>, which means that the ORB will first try
  ///to establish a connection to the server using the normal mechanism, but will fall back
  ///to using HTTP tunneling only if a connection attempt to the normal port fails.
  ///</summary> 
  public static string HttpTunnelling = "httpTunnelling";

  ///<summary>Key to set extra header fields to be added to the HTTP tunnelled GIOP request messages.
  ///This property is only used in HTTP tunneling mode.
  ///</summary>
  public static string HttpExtraHeader = "httpExtraHeader";

  ///<summary>Key to control whether EAServer should connect in a secure mode.
  ///The possible value for this property are <code>"true"</code> and <code>"false"</code>.
  ///The default value is <code>"false"</code>.
  ///</summary>
  public static string HttpTunnellingSecure = "httpTunnellingSecure";

  ///<summary>Key to control whether the ORB will try to make use of the Java URLConnection mechanism.
  ///The possible values for this property are <code>"true"</code>, <code>"false"</code> and <code>"auto"</code>.
  ///The default value is <code>"auto"</code>, which means that the ORB will only use URLConnection if it is
  ///suspicious that the system  should otherwisebe able to open a direct connection to the EAServer
  ///but can't. The value of <code>"true"</code> means that the ORB will always use URLConnection.
  ///The <code>"false"</code> value means that the ORB will only try to make a direct connection.
  ///</summary>
  public static string UseJavaURLConnection = "useJavaURLConnection";

  ///<summary>Key to set up reverse tunneling proxy (host address)
  ///Used by SJC client only. When running SJC behind a firewall in a intranet, the reverse
  ///tunneling proxy is used to make outbound connection to the intranet. reverseProxyHost and reverseProxyPort
  ///must be set in conjuntion with webProxyHost, webProxyPort, httpTunneling and httpTunnelingSecure
  ///</summary>
  public static string ReverseProxyHost = "reverseProxyHost";
   
  ///<summary>Key to set up reverse tunneling proxy (port number).
  ///Used by SJC client only. When running SJC behind a firewall in a intranet, the reverse
  ///tunneling proxy is used to make outbound connection to the intranet. reverseProxyHost and reverseProxyPort
  ///must be set in conjuntion with webProxyHost, webProxyPort, httpTunneling and httpTunnelingSecure
  ///</summary>
  public static string ReverseProxyPort = "reverseProxyPort";

  ///<summary>Key referring to the name of the naming service host.
  ///The name service ORB property outlines, in detail, the reasons and options
  ///for specifying the name service. This property is an alternate method of doing it in terms of
  ///the new EASProperty mechanism.
  ///Naming service can be specified like this:
  ///<ul>
  ///<li>iiop://hostname:port</li>
  ///<li>iiop://ipv6:port</li>
  ///<li>iiop://ipv6</li>
  ///<li>iiop://hostname</li>
  ///</ul>
  ///</summary>
  public static string ProviderURL = "providerURL";

  ///<summary>Key used to represent the user propery used with security logins 
  ///from Windows clients.
  ///</summary>
  public static string Username = "username";

  ///<summary>Key used to represent the passwrod property used with security logins
  /// from Windows clients.
  ///</summary>
  public static string Password = "password";

  ///<summary>Key used to represent the path of the PKCS#12 client certificate/keystore file.
  ///Required when windows clients use client-auth=request-or-require.
  ///Used also when java clients use clientCertificateKeystore with client-auth=request-or-require.
  ///</summary>
  public static string ClientCertificatePath = "clientCertificatePath";

  ///<summary>Key used to represent the passwrod property used to protect the private
  ///client certificate file.
  ///Required when windows clients use client-auth=request-or-require.
  ///Used also when java clients use clientCertificateKeystore with client-auth=request-or-require.
  ///</summary>
  public static string ClientCertificatePassword = "clientCertificatePassword";

  ///<summary>Key used to turn data compression on/off.
  ///Value must be "true" or "false". Default value is "false"
  ///</summary>
  public static string DataCompression = "dataCompression";

  ///<summary>Key used to represent the server name for profile selection when multihoming.
  ///</summary>
  public static string ServerName = "serverName";

  /// ==========================================
  /// Start key used to allow ORB creation without setting necessary props.
  /// ==========================================
  ///<summary>Key used to disable naming service DNS lookup.
  ///Value must be "true" or "false".
  ///If "true" and ProviderURL is not defined in the environment then the endpoint will be taken
  ///from the object reference.  This means the endpoint specified in the object url is assumed to have a Naming Service.
  ///This may cause some indirect connections to be not load balanced or failed over.
  ///Default value is "false".</summary>
  public static string DisableResolveHost = "disableResolveHost";
  /// ==========================================
  /// End key used to allow ORB creation without setting necessary props.
  /// ==========================================

   
  /// <summary>Convert the CORBA prefixed keys and return a new set of connection properties.
  /// </summary>
  public static Hashtable convert (Hashtable props) {
    Hashtable p = new Hashtable ();

    foreach (object okey in props.Keys) {
      string key = (string) okey;
      string newKey = key;

      // translate any properties specifying the CORBA prefix
      if (newKey.StartsWith ("com.sybase.CORBA.")) {
        // Drops the 17-character "com.sybase.CORBA." prefix and lowercases the next letter, e.g.
        // "com.sybase.CORBA.ProviderURL" becomes "providerURL".
        newKey = char.ToLower (newKey [17]) + newKey.Substring (18);
      }
      // When both a prefixed and a plain key map to one name, whichever enumerates last wins.
      p [newKey] = props [key];
    }
    return p;
  }

  public static bool disableResolveHost(Hashtable props) {
    string r = (string) props[DisableResolveHost];
    if ( r == null ) return false;
    // Case-sensitive: only exact "true" disables lookup.
    if ( r.Equals("true") ) return true;
    return false;
  }

  public static void setDisableResolveHostIfNotPresent(Hashtable props) {
    string r = (string) props[DisableResolveHost];
    if ( r != null) return;
    // Leaves any existing value, even "false", untouched.
    props[DisableResolveHost] = "true";
  }

}  // end of class EASProperty

} // end of namespace com.sybase.iiop.net
