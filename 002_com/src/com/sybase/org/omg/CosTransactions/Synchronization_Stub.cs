/*
 * Client-side proxy for a remote Synchronization object, sending before_completion with no
 * arguments and after_completion with a marshaled Status. Both methods share one retry loop:
 * connect, marshal arguments, invoke by operation name with a fixed request key and the attempt
 * number, and release the key. Any named exception in the reply becomes the connection's system
 * exception. The connection is closed in finally after every attempt, whether it returned, threw
 * or is being retried.
 */
namespace com.sybase.org.omg.CosTransactions {
    using System;
    using System.Security.Permissions;
    using com.sybase.iiop.net;
    using com.sybase.org.omg.CORBA;
    /// <summary>
    /// Stub class for CosTransactions::Synchronization.
    /// </summary>
    public class Synchronization_Stub : com.sybase.iiop.net.ObjectRef, com.sybase.org.omg.CosTransactions.Synchronization {

		public void after_completion(com.sybase.org.omg.CosTransactions.Status p1) {
			object _key = _getRequestKey();
			int _try = 0;
			while (true) {
				Connection _conn = null;
				try {
					_conn = _connect();
					CdrOutputStream _output = _conn.getOutputStream();
					// The Status argument is written before invoke, and written again on each
					// retry to the fresh connection's stream.
					com.sybase.org.omg.CosTransactions.StatusHelper.write(_output, p1);
					_conn.invoke(this, "after_completion", _key,  _try);
					_conn.forget(_key);
					CdrInputStream _input = _conn.getInputStream();
					String _ex = _conn.getExceptionType();
					if (_ex != null) {
						throw _conn.getSystemException();
					}
					return;
				} catch (RetryInvokeException _ex) {
					// With _try counting from 0 to 3, four attempts are made before the retry
					// cause is rethrown.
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
        public void before_completion() {
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    _conn = _connect();
                    _conn.invoke(this, "before_completion", _key, _try);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _ex = _conn.getExceptionType();
                    if (_ex != null) {
                        // No user exceptions are declared here, so any reported exception type
                        // goes to getSystemException.
                        throw _conn.getSystemException();
                    }
                    return;
                } catch (RetryInvokeException _ex) {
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
