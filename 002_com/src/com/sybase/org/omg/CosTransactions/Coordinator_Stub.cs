/*
 * Client proxy for a remote Coordinator. Every method runs the same loop: fetch one request key,
 * then on each attempt open a connection, write any argument, invoke the named operation and
 * decode the reply. A null exception type means a normal reply, whose value is read with the
 * matching helper or primitive reader. A non-null type is matched against the operation's user
 * exceptions, and anything else becomes a system exception. RetryInvokeException clears the last
 * good endpoint and tries again, for up to four attempts, and the finally block closes each
 * attempt's connection.
 */
using System;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.CosTransactions {
	public class Coordinator_Stub  : com.sybase.iiop.net.ObjectRef, com.sybase.org.omg.CosTransactions.Coordinator
	{

		/// <summary>
		/// Returns a Control for a new child transaction. The server's SubtransactionsUnavailable
		/// and Inactive replies are decoded and thrown as those exception types.
		/// </summary>
		public com.sybase.org.omg.CosTransactions.Control create_subtransaction() {
			object requestKey = _getRequestKey();
			// requestKey is taken once outside the loop, so every retry sends the same key, with
			// the attempt count passed alongside. attempt runs 0, 1, 2, 3, giving at most four
			// tries.
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "create_subtransaction", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					// The exception type is checked before the reply body is read, because the
					// body holds either the exception's data or the return value, never both.
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.SubtransactionsUnavailable")) {
							SubtransactionsUnavailable _excp = SubtransactionsUnavailableHelper.read(_replyIn);
							throw _excp;
						}
						if (_exType.Equals("omg.org.CosTransactions.Inactive")) {
							Inactive _excp = InactiveHelper.read(_replyIn);
							throw _excp;
						}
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
					// conn stays null if _connect throws, so the check avoids a
					// NullReferenceException that would hide the original error.
					if (conn != null)
						conn.close();
				}
			} 
		}//create_subtransaction

		/// <summary>
		/// Has no user exceptions: any exception reply becomes a system exception. The Status value
		/// is decoded with StatusHelper.
		/// </summary>
		public com.sybase.org.omg.CosTransactions.Status get_parent_status() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "get_parent_status", requestKey, attempt);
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
		}//get_parent_status

		/// <summary>
		/// Same shape as get_parent_status, for the status of this coordinator's own transaction as
		/// named by the operation string.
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
		/// Same shape as get_status, sending the get_top_level_status operation. Only the operation
		/// name sent differs.
		/// </summary>
		public com.sybase.org.omg.CosTransactions.Status get_top_level_status() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "get_top_level_status", requestKey, attempt);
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
		}//get_top_level_status

		/// <summary>
		/// The result is a plain CDR string read directly from the reply, with no helper.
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
		/// Decodes a PropagationContext with its helper. Only Unavailable is mapped to a typed
		/// exception.
		/// </summary>
		public com.sybase.org.omg.CosTransactions.PropagationContext get_txcontext() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "get_txcontext", requestKey, attempt);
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
						com.sybase.org.omg.CosTransactions.PropagationContext _ret = com.sybase.org.omg.CosTransactions.PropagationContextHelper.read(_replyIn);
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
		}//get_txcontext

		/// <summary>
		/// Returns the int read straight from the reply stream. The value is computed by the
		/// server, not locally.
		/// </summary>
		public int hash_top_level_tran() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "hash_top_level_tran", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						int _ret = _replyIn.readInt();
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
		}//hash_top_level_tran

		/// <summary>
		/// Same as hash_top_level_tran except for the operation name sent.
		/// </summary>
		public int hash_transaction() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "hash_transaction", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						int _ret = _replyIn.readInt();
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
		}//hash_transaction

		/// <summary>
		/// The argument is written to the new connection's output stream before invoke. Because
		/// this happens inside the loop, every retry marshals p1 again on its own connection.
		/// </summary>
		public bool is_ancestor_transaction(com.sybase.org.omg.CosTransactions.Coordinator p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					// Writing the reference through CoordinatorHelper keeps the encoding symmetric
					// with CoordinatorHelper.read on the server side.
					com.sybase.org.omg.CosTransactions.CoordinatorHelper.write(_out, p1);
					conn.invoke(this, "is_ancestor_transaction", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						// A single CDR boolean is the whole reply body.
						bool _ret = _replyIn.readBoolean();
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
		}//is_ancestor_transaction

		/// <summary>
		/// Marshals p1 the same way as is_ancestor_transaction and reads a boolean reply. It maps
		/// no user exceptions.
		/// </summary>
		public bool is_descendant_transaction(com.sybase.org.omg.CosTransactions.Coordinator p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					com.sybase.org.omg.CosTransactions.CoordinatorHelper.write(_out, p1);
					conn.invoke(this, "is_descendant_transaction", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						bool _ret = _replyIn.readBoolean();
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
		}//is_descendant_transaction

		/// <summary>
		/// Same request layout as is_descendant_transaction, with a different operation name.
		/// </summary>
		public bool is_related_transaction(com.sybase.org.omg.CosTransactions.Coordinator p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					com.sybase.org.omg.CosTransactions.CoordinatorHelper.write(_out, p1);
					conn.invoke(this, "is_related_transaction", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						bool _ret = _replyIn.readBoolean();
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
		}//is_related_transaction

		/// <summary>
		/// One Coordinator argument in, one boolean out, with no typed exceptions. It differs from
		/// the other comparisons only in the operation name.
		/// </summary>
		public bool is_same_transaction(com.sybase.org.omg.CosTransactions.Coordinator p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					com.sybase.org.omg.CosTransactions.CoordinatorHelper.write(_out, p1);
					conn.invoke(this, "is_same_transaction", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						bool _ret = _replyIn.readBoolean();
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
		}//is_same_transaction

		/// <summary>
		/// Takes no argument, so nothing is written before invoke. The reply is a single boolean.
		/// </summary>
		public bool is_top_level_transaction() {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					conn.invoke(this, "is_top_level_transaction", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						throw conn.getSystemException();
					} else { 
						bool _ret = _replyIn.readBoolean();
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
		}//is_top_level_transaction

		/// <summary>
		/// Sends a Resource reference and decodes the returned RecoveryCoordinator. An Inactive
		/// reply is decoded and thrown.
		/// </summary>
		public com.sybase.org.omg.CosTransactions.RecoveryCoordinator register_resource(com.sybase.org.omg.CosTransactions.Resource p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					com.sybase.org.omg.CosTransactions.ResourceHelper.write(_out, p1);
					conn.invoke(this, "register_resource", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.Inactive")) {
							Inactive _excp = InactiveHelper.read(_replyIn);
							throw _excp;
						}
						throw conn.getSystemException();
					} else { 
						// The returned reference goes through RecoveryCoordinatorHelper.read,
						// which builds the proxy for it.
						com.sybase.org.omg.CosTransactions.RecoveryCoordinator _ret = com.sybase.org.omg.CosTransactions.RecoveryCoordinatorHelper.read(_replyIn);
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
		}//register_resource

		/// <summary>
		/// Has no return value: a null exception type means success and the method returns without
		/// reading the reply body. Inactive and NotSubtransaction are checked in that order.
		/// </summary>
		public void register_subtran_aware(com.sybase.org.omg.CosTransactions.SubtransactionAwareResource p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					com.sybase.org.omg.CosTransactions.SubtransactionAwareResourceHelper.write(_out, p1);
					conn.invoke(this, "register_subtran_aware", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.Inactive")) {
							Inactive _excp = InactiveHelper.read(_replyIn);
							throw _excp;
						}
						if (_exType.Equals("omg.org.CosTransactions.NotSubtransaction")) {
							NotSubtransaction _excp = NotSubtransactionHelper.read(_replyIn);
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
		}//register_subtran_aware

		/// <summary>
		/// Sends a Synchronization reference and returns nothing. Inactive is checked before
		/// SynchronizationUnavailable, and any other type is a system exception.
		/// </summary>
		public void register_synchronization(com.sybase.org.omg.CosTransactions.Synchronization p1) {
			object requestKey = _getRequestKey();
			for (int attempt= 0; true; attempt++) {
				Connection conn= null;
				try {
					conn= _connect();
					CdrOutputStream _out= conn.getOutputStream();
					com.sybase.org.omg.CosTransactions.SynchronizationHelper.write(_out, p1);
					conn.invoke(this, "register_synchronization", requestKey, attempt);
					conn.forget(requestKey);
		
					CdrInputStream _replyIn= conn.getInputStream();
					string _exType= conn.getExceptionType();
					if (_exType != null) {
						if (_exType.Equals("omg.org.CosTransactions.Inactive")) {
							Inactive _excp = InactiveHelper.read(_replyIn);
							throw _excp;
						}
						if (_exType.Equals("omg.org.CosTransactions.SynchronizationUnavailable")) {
							SynchronizationUnavailable _excp = SynchronizationUnavailableHelper.read(_replyIn);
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
		}//register_synchronization

		/// <summary>
		/// Sends no arguments and reads no result. Only Inactive is decoded into a typed exception.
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
						if (_exType.Equals("omg.org.CosTransactions.Inactive")) {
							Inactive _excp = InactiveHelper.read(_replyIn);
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
	}
}
