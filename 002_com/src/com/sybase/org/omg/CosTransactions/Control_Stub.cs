/*
 * Client proxy for a remote Control: each method sends a named request and decodes the reply into
 * a Coordinator or Terminator, or throws an exception. Both methods follow one pattern. A request
 * key is fetched once and reused on every attempt. A new connection is opened per attempt and
 * closed in finally. A RetryInvokeException clears the cached endpoint and loops, for at most four
 * attempts.
 */
using System;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosTransactions {
	public class Control_Stub  : com.sybase.iiop.net.ObjectRef, com.sybase.org.omg.CosTransactions.Control
	{

		public com.sybase.org.omg.CosTransactions.Coordinator get_coordinator() {
			object requestKey = _getRequestKey();
			// The loop has no exit test: it ends by returning, by throwing a decoded exception, or
			// on the fourth RetryInvokeException. Example: failures at attempts 0, 1 and 2 each
			// clear the endpoint, and a failure at attempt 3 rethrows its cause.
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "get_coordinator", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						// Only Unavailable is decoded from the reply body. Any other exception
						// type is raised as the connection's system exception.
						if (_exType.Equals("omg.org.CosTransactions.Unavailable")) {
							Unavailable _excp = UnavailableHelper.read(_replyIn);
							throw _excp;
						}
						throw conn.getSystemException();
					} else { 
						com.sybase.org.omg.CosTransactions.Coordinator _ret = com.sybase.org.omg.CosTransactions.CoordinatorHelper.read(_replyIn);
						return _ret;
					} 
				} catch (RetryInvokeException ex) {
                                    if (attempt == 3)
					throw ex.getCause();
				    else
					_setLastGoodEndPoint(null) ; 
				} finally {
					if (conn != null)
						conn.close();
				}
			} 
		}//get_coordinator

		public com.sybase.org.omg.CosTransactions.Terminator get_terminator() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "get_terminator", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.Unavailable")) {
							Unavailable _excp = UnavailableHelper.read(_replyIn);
							throw _excp;
						}
						throw conn.getSystemException();
					} else { 
						// Same flow as get_coordinator, but the reply is decoded as a Terminator
						// reference.
						com.sybase.org.omg.CosTransactions.Terminator _ret = com.sybase.org.omg.CosTransactions.TerminatorHelper.read(_replyIn);
						return _ret;
					} 
				} catch (RetryInvokeException ex) {
                                    if (attempt == 3)
					throw ex.getCause();
				    else
					_setLastGoodEndPoint(null) ; 
				} finally {
					if (conn != null)
						conn.close();
				}
			} 
		}//get_terminator
	}
}
