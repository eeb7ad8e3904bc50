/*
 * Client-side proxy that sends replay_completion for a Resource to a remote RecoveryCoordinator
 * and returns the Status it replies with. The Resource reference is written to the connection's
 * output stream before the invoke. A reply naming NotPrepared becomes that exception, and any
 * other named exception comes from getSystemException. A RetryInvokeException starts another
 * attempt on a new connection.
 */
namespace com.sybase.org.omg.CosTransactions {
    using com.sybase.org.omg.CORBA;
    using System;
    using System.Security.Permissions;
    using com.sybase.iiop.net;
    /// <summary>
    /// Stub class for CosTransactions::RecoveryCoordinator.
    /// </summary>
    public class RecoveryCoordinator_Stub : com.sybase.iiop.net.ObjectRef, com.sybase.org.omg.CosTransactions.RecoveryCoordinator {

		public com.sybase.org.omg.CosTransactions.Status replay_completion(com.sybase.org.omg.CosTransactions.Resource p1) {
			// Taken once outside the loop so every retry reuses the same request key.
			object _key = _getRequestKey();
			int _try = 0;
			while (true) {
				Connection _conn = null;
				try {
					_conn = _connect();
					CdrOutputStream _output = _conn.getOutputStream();
					com.sybase.org.omg.CosTransactions.ResourceHelper.write(_output, p1);
					_conn.invoke(this, "replay_completion", _key,  _try);
					_conn.forget(_key);
					CdrInputStream _input = _conn.getInputStream();
					String _ex = _conn.getExceptionType();
					if (_ex != null) {
						if (_ex.Equals("omg.org.CosTransactions.NotPrepared")) {
							com.sybase.org.omg.CosTransactions.NotPrepared _ex0 = com.sybase.org.omg.CosTransactions.NotPreparedHelper.read(_input);
							throw _ex0;
						}
						throw _conn.getSystemException();
					}
					com.sybase.org.omg.CosTransactions.Status _result = com.sybase.org.omg.CosTransactions.StatusHelper.read(_input);
					return _result;
				} catch (RetryInvokeException _ex) {
					// Attempts run with _try from 0 to 3; a failure needing a retry on the fourth
					// attempt rethrows the underlying cause.
					if (_try == 3) {
						throw _ex.getCause();
					}
					_setLastGoodEndPoint(null);
				}
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
				++_try;
			}
   		}
   	}
}
