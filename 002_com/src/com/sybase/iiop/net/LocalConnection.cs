/*
 * Serves calls in process. Marshalled parameter bytes go to a statically registered handler, and
 * the result bytes it returns are parsed as a GIOP message and processed as a reply.
 */
namespace com.sybase.iiop.net
{
	
	public class LocalConnection : Connection
	{
		public static void  registerHandler(LocalHandler handler)
		{
			// A single handler is shared by every LocalConnection and must be registered before
			// invoke runs.
			_handler = handler;
		}
		
		public LocalConnection(ConnectionPool pool, System.String host, int port, System.String endpoint)
		{
			_pool = pool;
			_host = host;
			_port = port;
			_endpoint = endpoint;
			
			_results = new CdrInputStream();
			_parameters = new CdrOutputStream();
			_requestOut = new CdrOutputStream();

			_results.setConnectionPool(_pool);
		}
		
		public override bool isLocal()
		{
			return true;
		}
		
		public override void  invoke(ObjectRef stub, System.String method, System.Object requestKey, int retryCount)
		{
			com.sybase.iiop.net.NetStream request = com.sybase.iiop.net.NetStream.getInstance();
			request.setParameterBytes(_parameters.getBytes());
			_handler.invoke(stub, method, request);
			
			_results.setBytes(request.getResultBytes());
			
			GiopMessage reply = _results.readMessage();
			switch (reply.type)
			{
			    case GiopMsgType.Reply: 
				    
				    processReply(reply.reply);
				    break;
				
			    default: 
				    
				    // Any message type other than Reply aborts the call before _ok is set.
				    throw new CorbaMarshalException("message type = " + reply.type);
			}
			
			_ok = true;
			request.recycle();
		}
		
		/* statics */
		private static LocalHandler _handler;
	}
}
