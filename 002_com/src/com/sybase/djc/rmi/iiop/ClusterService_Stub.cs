/*
 * Each cluster operation takes one request key before its loop, so every attempt of that call
 * reuses the key while invoke also receives the attempt number. An attempt opens a connection,
 * writes the argument, invokes and reads the reply. A reply that reports an exception type is
 * thrown as the system exception, and since only RetryInvokeException is caught, that throw ends
 * the call at once. forgetRequest and forgetResponse send a string and expect no reply body, while
 * getKeys and getLoadMetric decode a string array and an int.
 */
using com.sybase.iiop.net;

namespace com.sybase.djc.rmi.iiop {
	/// <summary>
	/// Client proxy for the cluster service, with the same retry and close rules as the other
	/// stubs.
	/// </summary>
	public class ClusterService_Stub : ObjectRef, ClusterService {

		public void forgetRequest(string p1) {
			object key = _getRequestKey();
			// retryCount runs from 0 to 3: the fourth RetryInvokeException rethrows its cause, so
			// a call makes at most four attempts, clearing the last good endpoint before each
			// further one.
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					_os.writeString(p1);
					con.invoke(this, "forgetRequest", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return;
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					// Runs on return, throw and retry alike, so each attempt's connection is
					// closed before the next one opens.
					if (con != null) con.close();
				}
			}
		}

		public void forgetResponse(string p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					_os.writeString(p1);
					con.invoke(this, "forgetResponse", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return;
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		/// <summary>
		/// Sends how many keys are wanted; the reply is a count followed by that many strings.
		/// </summary>
		public string[] getKeys(int p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					_os.writeInt(p1);
					con.invoke(this, "getKeys", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					// The length comes from the reply's count, not from p1; a negative count makes
					// the allocation throw OverflowException, which is not retried.
					string[] _result = new string[_is.readInt()];
					for (int i = 0; i < _result.Length; i++) {
						_result[i] = _is.readString();
					}
					return _result;
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}

		public int getLoadMetric(string p1) {
			object key = _getRequestKey();
			for (int retryCount = 0; ; retryCount++) {
				Connection con = null;
				try {
					con = _connect();
					CdrOutputStream _os = con.getOutputStream();
					_os.writeString(p1);
					con.invoke(this, "getLoadMetric", key, retryCount);
					con.forget(key);
					CdrInputStream _is = con.getInputStream();
					if (con.getExceptionType() != null) {
						throw con.getSystemException();
					}
					return _is.readInt();
				} catch (RetryInvokeException ie) {
					if (retryCount == 3) throw ie.getCause();
					_setLastGoodEndPoint(null);
				} finally {
					if (con != null) con.close();
				}
			}
		}
	} // ClusterService_Stub

} // com.sybase.djc.rmi.iiop
