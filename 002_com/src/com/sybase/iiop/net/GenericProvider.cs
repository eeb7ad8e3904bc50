/*
 * Keeps a named provider's connection properties in one hashtable, saves them to and loads them
 * from a per-user registry key built from the provider type and name, and passes them to
 * ConnectionPool.getInstance to get the shared pool matching their current values. Each method
 * here that reads or writes the properties locks that same hashtable. init must run first, because
 * the registry path is built from the stored name and type.
 */
using System;
using System.Collections;
using Microsoft.Win32;
using com.sybase.iiop;
using com.sybase.djc.rmi.iiop;

namespace com.sybase.iiop.net  {
/// <summary> Provide the key capabilities of an SJC ORB with a provider
/// specific name, type, and cached property values. This wraps a reverse 
/// mapping into the WIndows registry from each provider instance for 
/// specific persisted credentials.
/// </summary>

public class GenericProvider {

  protected Hashtable _props = new Hashtable();

  protected String _providerName;
  protected Type _providerType;

  protected void init(String name, Type type) {
    _providerName = name;
    _providerType = type;
    if ( name == "default" && Connection.isLocal("0", 0)) {
      SetProviderURL("iiop://0:0");
    }
  }

  protected RegistryKey GetRegistryKey() {
    // CreateSubKey opens the key or creates it. For example, type A.B with provider name p gives
    // HKCU\Software\A\B\p. Callers own the returned key and dispose it with using.
    return Registry.CurrentUser.CreateSubKey("Software\\"+
      _providerType.FullName.Replace('.', '\\')+"\\"+_providerName);
  }
 
  public ConnectionPool GetConnectionPool() {
    lock(_props) {
      // getInstance keys the pool on the current property values, so a later SetProperty can make
      // the next call return a different pool. The pool also keeps this same hashtable as its
      // properties.
      return ConnectionPool.getInstance(_props);
    }
  }

  public void LoadFromRegistry() {
    using (RegistryKey key = GetRegistryKey()) {
      String[] names = key.GetValueNames();
      lock(_props) {
        foreach (String name in names) {
	  // Registry values are overlaid on the existing properties. Properties with no registry value
	  // keep their current values.
	  String val = (string)key.GetValue(name);
	  if (name == "password") {
	    // deobsfuscate
	    if (val.StartsWith("RH:")) {
	      val = RandomHash.decode(Base16Binary.fromString(val.Substring(3)));
	    }
	  }
	  _props[name] = val;
        }
      }
    }
  }

  public void SaveToRegistry() {
    using (RegistryKey key = GetRegistryKey()) {
      lock(_props) {
        foreach(String name in _props.Keys) {
	  String val = (String)_props[name];
	  if(name == "password") {
	    // obsfuscate
	    val = "RH:" + Base16Binary.toString(RandomHash.encode(val));
	  }
	  key.SetValue(name, val);
        }
      }
    }
  }
  
  public void SetProperty(String prop, String value) {
    lock(_props) {
      _props[prop] = value;
    }
  }
  public void SetDataCompression(bool dc) {
    // Flags are stored as the strings "true" or "false", because the property table holds only
    // strings.
    SetProperty(EASProperty.DataCompression, dc ? "true" : "false");
  }
  public void SetHttpTunnelling(bool ht) {
    SetProperty(EASProperty.HttpTunnelling, ht ? "true" : "false");
  }
  public void SetProviderURL(String url) {
    SetProperty(EASProperty.ProviderURL, url);
  }
  public void SetUsername(String username) {
    SetProperty(EASProperty.Username, username);
  }
  public void SetPassword(String password) {
    SetProperty(EASProperty.Password, password);
  }
  public void SetWebProxyHost(String webProxyHost) {
    SetProperty(EASProperty.WebProxyHost, webProxyHost);
  }
  public void SetWebProxyPort(String webProxyPort) {
    SetProperty(EASProperty.WebProxyPort, webProxyPort);
  }
  public void SetHttpExtraHeader(String httpExtraHeader) {
    SetProperty(EASProperty.HttpExtraHeader, httpExtraHeader);
  }
  public void SetHttpTunnellingSecure(String httpTunnellingSecure) {
    SetProperty(EASProperty.HttpTunnellingSecure, httpTunnellingSecure);
  }
  public void SetUseJavaURLConnection(String useJavaURLConnection) {
    SetProperty(EASProperty.UseJavaURLConnection, useJavaURLConnection);
  }
  public void SetReverseProxyHost(String reverseProxyHost) {
    SetProperty(EASProperty.ReverseProxyHost, reverseProxyHost);
  }
  public void SetReverseProxyPort(String reverseProxyPort) {
    SetProperty(EASProperty.ReverseProxyPort, reverseProxyPort);
  }
  public void SetClientCertificatePath(String clientCertificatePath) {
    SetProperty(EASProperty.ClientCertificatePath, clientCertificatePath);
  }
  public void SetClientCertificatePassword(String clientCertificatePassword) {
    SetProperty(EASProperty.ClientCertificatePassword, clientCertificatePassword);
  }
  public void SetServerName(String serverName) {
    
    SetProperty(EASProperty.ServerName, serverName);
  }
  
} // end of class GenericProvider
} // end of namespace com.sybase.iiop.net
