/*
 * Client proxy for a remote Current. Each method opens a connection per attempt, writes its
 * argument if it has one, invokes the named operation and then inspects the reply. Exception types
 * listed for the operation are decoded and thrown; others become system exceptions; a null type
 * means success. Every method fetches the request key once and retries on RetryInvokeException
 * with the endpoint cleared, giving up after the fourth attempt.
 */
using System;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosTransactions {
	public class Current_Stub  : com.sybase.iiop.net.ObjectRef, com.sybase.org.omg.CosTransactions.Current
	{

		/// <summary>
		/// Takes no argument and returns nothing. SubtransactionsUnavailable is the only typed
		/// exception decoded.
		/// </summary>
		public void begin() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "begin", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.SubtransactionsUnavailable")) {
							SubtransactionsUnavailable _excp = SubtransactionsUnavailableHelper.read(_replyIn);
							throw _excp;
						}
						throw conn.getSystemException();
					} else { 
						return;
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
		}//begin

		/// <summary>
		/// p1 is sent as one CDR boolean before invoke. NoTransaction, HeuristicMixed and
		/// HeuristicHazard are checked in that order; a type matching none becomes a system
		/// exception.
		/// </summary>
		public void commit(bool p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					// Written inside the loop, so each retry resends the flag on its fresh
					// connection.
					_out.writeBoolean(p1);
					conn.invoke(this, "commit", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.NoTransaction")) {
							NoTransaction _excp = NoTransactionHelper.read(_replyIn);
							throw _excp;
						}
						if (_exType.Equals("omg.org.CosTransactions.HeuristicMixed")) {
							HeuristicMixed _excp = HeuristicMixedHelper.read(_replyIn);
							throw _excp;
						}
						if (_exType.Equals("omg.org.CosTransactions.HeuristicHazard")) {
							HeuristicHazard _excp = HeuristicHazardHelper.read(_replyIn);
							throw _excp;
						}
						throw conn.getSystemException();
					} else { 
						return;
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
		}//commit

		/// <summary>
		/// Maps no user exceptions. The reply body is decoded into a Control proxy by
		/// ControlHelper.read.
		/// </summary>
		public com.sybase.org.omg.CosTransactions.Control get_control() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "get_control", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						com.sybase.org.omg.CosTransactions.Control _ret = com.sybase.org.omg.CosTransactions.ControlHelper.read(_replyIn);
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
		}//get_control

		/// <summary>
		/// The reply is decoded with StatusHelper, the same path as Coordinator_Stub.get_status.
		/// </summary>
		public com.sybase.org.omg.CosTransactions.Status get_status() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "get_status", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						com.sybase.org.omg.CosTransactions.Status _ret = com.sybase.org.omg.CosTransactions.StatusHelper.read(_replyIn);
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
		}//get_status

		/// <summary>
		/// Reads the name as a raw CDR string with no helper involved.
		/// </summary>
		public string get_transaction_name() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "get_transaction_name", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						string _ret = _replyIn.readString();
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
		}//get_transaction_name

		/// <summary>
		/// Sends a Control through ControlHelper.write. An InvalidControl reply is turned into an
		/// InvalidControl exception by InvalidControlHelper, which reads nothing from the body.
		/// </summary>
		public void resume(com.sybase.org.omg.CosTransactions.Control p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					com.sybase.org.omg.CosTransactions.ControlHelper.write(_out, p1);
					conn.invoke(this, "resume", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.InvalidControl")) {
							InvalidControl _excp = InvalidControlHelper.read(_replyIn);
							throw _excp;
						}
						throw conn.getSystemException();
					} else { 
						return;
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
		}//resume

		/// <summary>
		/// Has no arguments or result. Only NoTransaction is decoded; other exception replies
		/// become system exceptions.
		/// </summary>
		public void rollback() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "rollback", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.NoTransaction")) {
							NoTransaction _excp = NoTransactionHelper.read(_replyIn);
							throw _excp;
						}
						throw conn.getSystemException();
					} else { 
						return;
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
		}//rollback

		/// <summary>
		/// Same exception handling as rollback, for the rollback_only operation.
		/// </summary>
		public void rollback_only() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "rollback_only", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.NoTransaction")) {
							NoTransaction _excp = NoTransactionHelper.read(_replyIn);
							throw _excp;
						}
						throw conn.getSystemException();
					} else { 
						return;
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
		}//rollback_only

		/// <summary>
		/// The timeout is sent as one CDR int. The server's meaning for the value is not visible
		/// here.
		/// </summary>
		public void set_timeout(int p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					// Because this sits inside the retry loop, each attempt writes the int again
					// on its own connection.
					_out.writeInt(p1);
					conn.invoke(this, "set_timeout", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						return;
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
		}//set_timeout

		/// <summary>
		/// Maps no user exceptions. The returned Control comes from ControlHelper.read.
		/// </summary>
		public com.sybase.org.omg.CosTransactions.Control suspend() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "suspend", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						com.sybase.org.omg.CosTransactions.Control _ret = com.sybase.org.omg.CosTransactions.ControlHelper.read(_replyIn);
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
		}//suspend
	}
}
