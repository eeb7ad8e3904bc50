using System;
using System.Collections;
using System.Text;
using com.sybase.iiop.net;
using com.sybase.org.omg.CosTransactions;
using com.sybase.org.omg.CosNaming;

namespace com.sybase.CORBA
{
    /// <summary>
    /// NameServiceProxy
    /// </summary>
    public class NameServiceProxy: ObjectRef, NamingContextExt
    {
        /// <summary>
        /// Property table given to getInstance. Each resolve_str call builds a new ORB from it and
        /// reads the provider URL from it.
        /// </summary>
        protected Hashtable _props;
        /// <summary>
        /// Each call builds a new proxy; nothing is cached or shared between instances.
        /// </summary>
        public static NameServiceProxy getInstance(Hashtable props)
        {
            NameServiceProxy result=new NameServiceProxy();
            result.init(props);
            return result;
        }

        /// <summary>
        /// Flattens the components into one string with toString, then resolves that string.
        /// </summary>
        public ObjectRef resolve(NameComponent[] ncArray)
        {
            return resolve_str(toString(ncArray));
        }

        public ObjectRef resolve_str(string name)
        {
            // A new ORB is built from the stored properties on every resolve. The provider URL
            // then goes through string_to_object to obtain the session manager.
            ORB orb=ORB.GetInstance(_props);
            SessionManager.Manager manager=(SessionManager.Manager)(orb.string_to_object(
                (string)_props[EASProperty.ProviderURL]));
            // The exact name AuthenticationService returns the session manager itself. Any other
            // name, null included, is handed to FactoryProxy.
            if(name!=null && name.Equals("AuthenticationService"))
            {
                return (ObjectRef)manager;
            }
            return FactoryProxy.getInstance(manager,name);
        }

        protected void init(Hashtable props)
        {
            _props=props;
        }

        /// <summary>
        /// Components are joined with '/', and ',kind=' plus the kind is added only when the kind
        /// is non-empty. For example, ids a and b with kinds '' and c give a/b,kind=c.
        /// </summary>
        protected string toString(NameComponent[] name)
        {
            StringBuilder buf=new StringBuilder();
            int num=name.Length;
            for(int i=0; i<num; i++)
            {
                if(i>0)
                {
                    buf.Append('/');
                }
                buf.Append(name[i].id);
                if (name[i].kind.Length>0)
                {
                    buf.Append(",kind=");
                    buf.Append(name[i].kind);
                }
            }
            return buf.ToString();
        }

        /// <summary>
        /// Every binding, listing and conversion operation from here down throws
        /// MethodNotImplementedException; lookups work only through resolve and resolve_str.
        /// </summary>
        public void bind( NameComponent[] p1, ObjectRef p2 )
        {
            throw new MethodNotImplementedException();
        }

        public void bind_context( NameComponent[] p1, org.omg.CosNaming.NamingContext p2 )
        {
            throw new MethodNotImplementedException();
        }

        public org.omg.CosNaming.NamingContext bind_new_context( NameComponent[] p1 )
        {
            throw new MethodNotImplementedException();
        }

        public org.omg.CosNaming.NamingContext new_context()
        {
            throw new MethodNotImplementedException();
        }

        public void rebind( NameComponent[] p1, ObjectRef p2 )
        {
            throw new MethodNotImplementedException();
        }

        public void rebind_context( NameComponent[] p1, org.omg.CosNaming.NamingContext p2 )
        {
            throw new MethodNotImplementedException();
        }

        public void unbind( NameComponent[] p1 )
        {
            throw new MethodNotImplementedException();
        }

        public NameComponent[] to_name( string p1 )
        {
            throw new MethodNotImplementedException();
        }

        public string to_string( NameComponent[] p1 )
        {
            throw new MethodNotImplementedException();
        }

        public string to_url( string p1, string p2 )
        {
            throw new MethodNotImplementedException();
        }

        public void list( int p1, BindingListHolder p2, BindingIteratorHolder p3 )
        {
            throw new MethodNotImplementedException();
        }

    }

    /// <summary>
    /// ORB
    /// </summary>
    public class ORB
    {
        /// <summary>
        /// These are exactly the two names that resolve_initial_references accepts.
        /// </summary>
        private static readonly string[] INITIAL_SERVICES = new string[]{"NameService", "TransactionCurrent"};

        private Hashtable _props=new Hashtable();
        /// <summary>
        /// Construction goes through GetInstance, so init always runs before the ORB is used.
        /// </summary>
        private ORB()
		{
		}
		
		/// <summary>
		/// The properties are converted by EASProperty.convert first, and the host-resolution
		/// setting is applied to the converted table rather than to the caller's table.
		/// </summary>
		private void init(Hashtable props)
        {
            _props=EASProperty.convert(props);
            EASProperty.setDisableResolveHostIfNotPresent(_props);
        }
		public static ORB GetInstance(Hashtable props)
		{
			ORB result=new ORB();
			result.init(props);
			return result;
		}
		public String[] list_initial_services()
		{
			// This returns the shared static array itself, so writing into it changes the result
			// for every ORB.
			return INITIAL_SERVICES;
		}
        public ObjectRef resolve_initial_references(string name)
		{
            // The pooled name service is fetched before the name is checked, so this lookup
            // happens for every name, unsupported ones included.
            com.sybase.djc.rmi.iiop.NameService ns = ConnectionPool.getInstance(_props).getNameService();
			if(name.Equals("NameService"))
			{
                string providerURL=null;
                if(_props!=null)
                {
                    providerURL=(string)_props[EASProperty.ProviderURL];
                }
                if(providerURL==null)
                {
                    throw new SystemException(
                        "Please provide providerURL for ORB property.");
                }
                // A provider URL starting with corbaname: is served by the pooled name service.
                // Any other URL gets a NameServiceProxy that resolves names through the session
                // manager.
                if(providerURL.StartsWith("corbaname:"))
                {
				return (ObjectRef)ns;
                }
				return NameServiceProxy.getInstance(_props);
            }
            else if (name.Equals("TransactionCurrent"))
            {
                // Logs in with the Username and Password properties, asks the session for
                // CosTransactions/Current, and narrows the result so the wrapper can track begin
                // and end locally.
                SessionManager.Manager manager = 
                    (SessionManager.Manager)(string_to_object((string)_props[EASProperty.ProviderURL]));
                SessionManager.Session session = manager.createSession(
                    (string)_props[EASProperty.Username], (string)_props[EASProperty.Password]);
                ObjectRef iref = session.create("CosTransactions/Current");
                Current curr = CurrentHelper.narrow(iref);
                return new TransactionCurrentImpl(curr);
            }
			
            throw new SystemException("Name = "+name+" is not suppored");
		}
		
        public ObjectRef string_to_object(string istring)
        {
            // An IOR string becomes a reference bound to this ORB's connection pool.
            if(istring.StartsWith("IOR:"))
            {
                ObjectRef objRef=ObjectRef._getObjectFromIOR(istring);
                objRef._setConnectionPool(ConnectionPool.getInstance(_props));
                return objRef;
            }
            else if(istring.IndexOf("://")!=-1)
            {
                UrlScheme urlInfo=new UrlScheme(istring);
                ManagerProxy manager=ManagerProxy.getInstance(_props,istring);
                string objectKey=urlInfo.getObjectKey();
                if (objectKey.Equals("NameService")) 
                {
                    return manager;
                }
                return create(manager, objectKey, (string)_props[EASProperty.Username], (string)_props[EASProperty.Password]);
            }
            throw new System.SystemException("Invalid format: "+istring);
        }
        
		public String object_to_string(ObjectRef obj)
		{
			return obj._getIORString();
		}
		
		/// <summary>
		/// Every call opens a new session with the given credentials; the session is not kept.
		/// </summary>
		private ObjectRef create(SessionManager.Manager manager,string objectKey,
			string username, string password)
		{
            SessionManager.Session session=manager.createSession(username,password);
			return session.create(objectKey);
		}
    }

    /// <summary>
    /// _inTx records whether this wrapper began or resumed a transaction that has not since been
    /// committed, rolled back or suspended. The server is never asked about this flag.
    /// </summary>
    public class TransactionCurrentImpl : ObjectRef, Current
    {
        private Current _srvCurr;
        private bool _inTx = false;

        public TransactionCurrentImpl(Current curr)
        {
            _srvCurr = curr;
        }

        /// <summary>
        /// A nested begin throws SubtransactionsUnavailable. The flag is set only after the server
        /// begin returns, so a failed begin leaves it false.
        /// </summary>
        public void begin()
        {
            if (_inTx)
            {
                throw new SubtransactionsUnavailable();
            }
            _srvCurr.begin();
            _inTx = true;
        }

        /// <summary>
        /// The flag is cleared in finally, so it is false even when the server commit throws.
        /// </summary>
        public void commit(bool report_heuristics)
        {
            try
            {
                _srvCurr.commit(report_heuristics);
            }
            finally
            {
                _inTx = false;
            }
        }

        public Control get_control()
        {
            return _srvCurr.get_control();
        }

        public Status get_status()
        {
            return _srvCurr.get_status();
        }

        /// <summary>
        /// Outside a transaction, this answers locally without calling the server.
        /// </summary>
        public string get_transaction_name()
        {
            if (!_inTx)
            {
                return "";
            }
            return _srvCurr.get_transaction_name();
        }

        /// <summary>
        /// Resume is accepted only when nothing is active here. Any server failure is reported as
        /// InvalidControl, and _inTx stays false.
        /// </summary>
        public void resume(Control which)
        {
            if (!_inTx)
            {
                try
                {
                    _srvCurr.resume(which);
                }
                catch (Exception)
                {
                    throw new InvalidControl();
                }
                _inTx = true;
            }
            else
            {
                throw new InvalidControl();
            }
        }

        /// <summary>
        /// As with commit, the flag is cleared even if the server rollback throws.
        /// </summary>
        public void rollback()
        {
            try 
            {
                _srvCurr.rollback();
            }
            finally
            { 
                _inTx=false;
            }
        }

        public void rollback_only()
        {
            _srvCurr.rollback_only();
        }

        public void set_timeout(int seconds)
        {
            _srvCurr.set_timeout(seconds);
        }

        /// <summary>
        /// With nothing active, this returns null without a server call. The flag is cleared before
        /// the server suspend, so it stays false if that call throws.
        /// </summary>
        public Control suspend()
        {
            if (!_inTx)
            {
                return null;
            }
            _inTx=false;
            return _srvCurr.suspend();
        }
    }
    
    /// <summary>
    /// Parses one provider string, all inside the constructor, into a list of Addr entries plus an
    /// object key and a name prefix.
    /// </summary>
    public class UrlScheme
    {
		private static readonly int IIOP_1_0=0;
		private static readonly int IIOP_1_1=1;
		private static readonly int IIOP_1_2=2;
        private bool _corbaloc;
        private bool _corbaname;
        private ArrayList _addrList;
        private string _url;
        private string _namePrefix;
        private string _objKey;

        public UrlScheme(string url)
        {
            _url=url;
            _addrList=new ArrayList();
            process();
        }

        public string getHost(int i)
        {
            Addr addr=getEntry(i);
            return addr._host;
        }

        public int getPort(int i)
        {
            Addr addr=getEntry(i);
            return addr._port;
        }

        public int getVersion(int i) 
        {
            Addr addr=getEntry(i);
            return addr._version;
        }

        public string getObjectKey() 
        {
            return _objKey;
        }

        public string getNamePrefix() 
        {
            return _namePrefix;
        }

        public int getAddressCount() 
        {
            return _addrList.Count;
        }

        /// <summary>
        /// i must be below getAddressCount; otherwise the ArrayList indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private Addr getEntry(int i) 
        {
            return (Addr)_addrList[i];
        }

        public void process()
        {
            string corbalocprefix = "corbaloc:";
            string corbanameprefix = "corbaname:";

            _corbaloc = _url.StartsWith(corbalocprefix);
            _corbaname = _url.StartsWith(corbanameprefix);

            // Example: corbaloc:iiop:1.2@host:2000/MyKey#a/b gives the address list
            // iiop:1.2@host:2000, the key MyKey and the name prefix a/b.
            if (_corbaloc || _corbaname) 
            {
                try 
                {
                    // First locate the initial slash, if there is one.
                    // This is supposed to separate all the profile addresss
                    // from the object key and potential name service.
                    int keySep = _url.IndexOf(@"/");
                    int nameSep = _url.IndexOf("#");

                    // If the first "/" appears after the "#" then it's a bogus
                    // separator so set it to -1 so we know it doesn't exist.
                    if (keySep > nameSep && nameSep != -1) 
                    {
                        // Example: in corbaname:iiop:host#x/y the only '/' lies after '#', so no
                        // key is given and x/y becomes the name prefix.
                        keySep = -1;
                    }

                    // The prefix is skipped by its length: 9 characters for corbaloc: and 10 for
                    // corbaname:.
                    int prefixsize = _corbaloc ? corbalocprefix.Length : corbanameprefix.Length;

                    string addrlist;

                    if (keySep != -1) 
                    {
                        addrlist = _url.Substring(prefixsize, keySep - prefixsize);
                    } 
                    else if (nameSep != -1) 
                    {
                        // Name prefix but no "/"
                        addrlist = _url.Substring(prefixsize, nameSep - prefixsize);
                    } 
                    else 
                    {
                        // No key or nameservice specified
                        addrlist = _url.Substring(prefixsize);
                    }

                    // Read the addresses portion of the corbaloc url
                    readAddrList(addrlist);

                    // Process the Key and Name Service if they are given
                    readKeyAndName(keySep, nameSep);
                } 
                catch (Exception t) 
                {
                    // Any failure while parsing, including a SystemException from readAddr, is
                    // rethrown as a SystemException whose message is the stack trace text.
                    throw new SystemException(t.StackTrace);
                }
            } 
            else 
            {
                // this is a urlScheme
                // default pass is : iiop://localhost:2000
                if(_url==null)_url="iiop://localhost:2000";
                string url=_url;
                int i=url.IndexOf("://");
                if (i!=-1) url = url.Substring(i+3);
            
                string addr;
                int port = 2000;
                i=url.LastIndexOf(':');
                int ind=url.LastIndexOf(']');
                if (i!=-1 && (ind==-1 || i>ind) )
                {
                    string p=url.Substring(i+1);
                    // A non-numeric port makes Int32.Parse throw FormatException, which is not
                    // wrapped here.
                    port = Int32.Parse(p);
                    addr=url.Substring(0,i);
                }
                else
                {
                    // With no port present the given host is used with port 2000.
                    addr=url;
                }
                // A plain URL always yields the key NameService, no name prefix and a single IIOP
                // 1.2 address.
                _objKey="NameService";
                _namePrefix="";
                _addrList.Add(new Addr(addr,port,IIOP_1_2));
            }
        }

        private void readAddrList(string addrlist)
        {
            // Addresses are comma-separated, and each one is parsed and appended in order.
            String[] addrarray = addrlist.Split(new char[]{','});

            foreach(string addr in addrarray)
                readAddr(addr);
        }

        private void readAddr(String addr)
        {
            // Parts left out fall back to localhost, port 2089 and IIOP 1.2. For example, ':'
            // alone gives localhost:2089.
            int protocolType = IIOP_1_2;

            int j, port = 2089, i;
            String host = "localhost";
            i = 0; 
            int len = addr.Length;

            if (!addr.StartsWith("iiop") && !addr.StartsWith(":"))
                throw new SystemException(_url);

            // i now points just past the first ':', that is, past iiop: or the leading ':'.
            i = addr.IndexOf(":") + 1;
            
            // Check if the protocol version is specified
            if ((i+3 < len) && (addr[i+3] == '@'))
            {
                String versionstr = addr.Substring(i);
                if (versionstr.StartsWith("1.0@"))
        		    protocolType = IIOP_1_0;
                else if (versionstr.StartsWith("1.1@"))
                    protocolType = IIOP_1_1;
                else if (versionstr.StartsWith("1.2@"))
                    protocolType = IIOP_1_2;
                else 
                    throw new SystemException(_url);               
                
                i = i + 4;
            }               

            if(i < len) 
            {
	            // A bracketed host keeps its brackets; a missing "]" throws. The port follows "]:".
	            if(addr[i] == '[') 
                {
        	        if(-1 == (j = addr.IndexOf(']', i)))
                        throw new SystemException(_url);
                    // For iiop:[::1]:2000 the host is [::1]. Setting i to j+2 skips both ']' and
                    // the ':' after it.
                    host = addr.Substring(i, (j+1-i));
                    i = j+2;
	            } 
                else if (addr[i] != ':') 
                {
        	        // Without a ':', the host runs to the end and the default port is kept.
        	        if(-1 == (j = addr.IndexOf(":", i)))
                        j = len;
                    host = addr.Substring(i, (j-i));
                    i = j+1;
	            }
            }

	        if(i < len) {
                try 
                {
                    port = Convert.ToInt32(addr.Substring(i));
	            } 
                catch (Exception) 
                {
                    // Any text that Convert.ToInt32 rejects is reported with the whole URL as the
                    // message.
                    throw new SystemException(_url);
	            }
            }
            
            _addrList.Add(new Addr(host,port,protocolType));
        }


        /// <summary>
        /// The key runs from just after '/' up to '#' or the end of the URL, and the prefix is
        /// everything after '#'. Missing separators leave the defaults NameService and no prefix.
        /// </summary>
        private void readKeyAndName(int keySep, int nameSep)
        {
            _objKey = "NameService";
            _namePrefix = "";

            if (keySep != -1) 
            {
                int keyEnd = nameSep;

                if (-1 == keyEnd) 
                {
                    keyEnd = _url.Length;
                }

                _objKey = _url.Substring(keySep+1, keyEnd - keySep - 1);
            }
            if (nameSep != -1) 
            {
                _namePrefix = _url.Substring(nameSep+1);
            }
        }

        /// <summary>
        /// Parses args[0] and prints the first address's host, port and version, then the key and
        /// prefix. It needs one argument, and the URL must yield at least one address.
        /// </summary>
        public static void test(string[] args)
        {
	        string url=args[0];
	        UrlScheme info = new UrlScheme(url);

            System.Console.WriteLine(info.getHost(0));
            System.Console.WriteLine(info.getPort(0));
	        System.Console.WriteLine(info.getVersion(0));
	        System.Console.WriteLine(info.getObjectKey());
            System.Console.WriteLine(info.getNamePrefix());
        }


        /// <summary>
        /// One parsed address. Its fields are set once in the constructor and read through getHost,
        /// getPort and getVersion.
        /// </summary>
        private class Addr
        {
            public string _host;
            public int _port;
            public int _version;

            public Addr(string host, int port, int ver) 
            {
                _host = host;
                _port = port;
                _version = ver;
            }
        }

    }

}
