/*
 * Client-side proxy for a remote SubtransactionAwareResource. Besides the Resource operations
 * prepare, commit, rollback, commit_one_phase and forget, it sends commit_subtransaction with a
 * marshaled Coordinator and rollback_subtransaction with no arguments. Every method takes one
 * request key, then loops: it opens a connection, writes any arguments, invokes the operation by
 * name with the key and attempt number, and releases the key. It then returns the reply, throws a
 * declared exception rebuilt from its type name, or throws the connection's system exception. A
 * RetryInvokeException repeats the loop, up to four attempts, and each attempt's connection is
 * closed in finally.
 */
namespace com.sybase.org.omg.CosTransactions {
    using System;
    using System.Security.Permissions;
    using com.sybase.iiop.net;
    using com.sybase.org.omg.CORBA;
    /// <summary>
    /// Stub class for CosTransactions::SubtransactionAwareResource.
    /// </summary>
    public class SubtransactionAwareResource_Stub : com.sybase.iiop.net.ObjectRef, com.sybase.org.omg.CosTransactions.SubtransactionAwareResource {

        public void commit() {
            // One key for the whole call, reused by every retry; only _try changes between
            // attempts.
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    _conn = _connect();
                    _conn.invoke(this, "commit", _key, _try);
                    // Released directly after invoke, before the reply is inspected, so it happens
                    // whether the reply is a result or an exception.
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _ex = _conn.getExceptionType();
                    // A non-null type name signals an exception reply; the names are compared
                    // exactly, and commit checks NotPrepared, HeuristicRollback, HeuristicMixed
                    // and HeuristicHazard.
                    if (_ex != null) {
                        if (_ex.Equals("omg.org.CosTransactions.NotPrepared")) {
                            // These exceptions carry no members, so the helper consumes nothing
                            // from the input and only creates the object to throw.
                            com.sybase.org.omg.CosTransactions.NotPrepared _ex0 = com.sybase.org.omg.CosTransactions.NotPreparedHelper.read(_input);
                            throw _ex0;
                        }
                        if (_ex.Equals("omg.org.CosTransactions.HeuristicRollback")) {
                            com.sybase.org.omg.CosTransactions.HeuristicRollback _ex1 = com.sybase.org.omg.CosTransactions.HeuristicRollbackHelper.read(_input);
                            throw _ex1;
                        }
                        if (_ex.Equals("omg.org.CosTransactions.HeuristicMixed")) {
                            com.sybase.org.omg.CosTransactions.HeuristicMixed _ex2 = com.sybase.org.omg.CosTransactions.HeuristicMixedHelper.read(_input);
                            throw _ex2;
                        }
                        if (_ex.Equals("omg.org.CosTransactions.HeuristicHazard")) {
                            com.sybase.org.omg.CosTransactions.HeuristicHazard _ex3 = com.sybase.org.omg.CosTransactions.HeuristicHazardHelper.read(_input);
                            throw _ex3;
                        }
                        // Reached for any exception name commit does not declare.
                        throw _conn.getSystemException();
                    }
                    return;
                } catch (RetryInvokeException _ex) {
                    // With _try going from 0 to 3, a RetryInvokeException on the fourth attempt
                    // surfaces its cause; earlier ones loop again.
                    if (_try == 3) {
                        throw _ex.getCause();
                    }
                    // Resets the stored last good endpoint to null before the loop reconnects.
                    _setLastGoodEndPoint(null);
                }
                finally
                {
                    // Closes the attempt's connection on every exit from try, including returns
                    // and thrown exceptions.
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
                ++_try;
            }
        }
        /// <summary>
        /// Only HeuristicHazard is declared for commit_one_phase; other reported exceptions become
        /// system exceptions.
        /// </summary>
        public void commit_one_phase() {
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    _conn = _connect();
                    _conn.invoke(this, "commit_one_phase", _key, _try);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _ex = _conn.getExceptionType();
                    if (_ex != null) {
                        if (_ex.Equals("omg.org.CosTransactions.HeuristicHazard")) {
                            com.sybase.org.omg.CosTransactions.HeuristicHazard _ex0 = com.sybase.org.omg.CosTransactions.HeuristicHazardHelper.read(_input);
                            throw _ex0;
                        }
                        throw _conn.getSystemException();
                    }
                    // A successful commit_one_phase returns with nothing to read from the reply.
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
		/// <summary>
		/// Unlike the argument-free Resource operations, this one takes an argument: the
		/// Coordinator reference is written to the fresh connection's output stream before invoke,
		/// and written again on each retry.
		/// </summary>
		public void commit_subtransaction(com.sybase.org.omg.CosTransactions.Coordinator p1) {
			object _key = _getRequestKey();
			int _try = 0;
			while (true) {
				Connection _conn = null;
				try {
					_conn = _connect();
					CdrOutputStream _output = _conn.getOutputStream();
					com.sybase.org.omg.CosTransactions.CoordinatorHelper.write(_output, p1);
					_conn.invoke(this, "commit_subtransaction", _key,  _try);
					_conn.forget(_key);
					CdrInputStream _input = _conn.getInputStream();
					String _ex = _conn.getExceptionType();
					// No user exceptions are declared for commit_subtransaction, so any reported
					// exception comes from getSystemException.
					if (_ex != null) {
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
                    // Closed after each attempt, so a retry always opens a new connection and
                    // marshals p1 again.
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
				++_try;
		   } 	
		}
        /// <summary>
        /// forget sends no arguments and declares no user exceptions; it returns only after a
        /// normal reply.
        /// </summary>
        public void forget() {
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    _conn = _connect();
                    _conn.invoke(this, "forget", _key, _try);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _ex = _conn.getExceptionType();
                    if (_ex != null) {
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
        /// <summary>
        /// Returns the remote vote, read from the reply only when no exception type was reported;
        /// HeuristicMixed and HeuristicHazard are the declared failures.
        /// </summary>
        public com.sybase.org.omg.CosTransactions.Vote prepare() {
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    _conn = _connect();
                    _conn.invoke(this, "prepare", _key, _try);
                    // The key is released before the Vote or an exception is read from the reply.
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _ex = _conn.getExceptionType();
                    if (_ex != null) {
                        if (_ex.Equals("omg.org.CosTransactions.HeuristicMixed")) {
                            com.sybase.org.omg.CosTransactions.HeuristicMixed _ex0 = com.sybase.org.omg.CosTransactions.HeuristicMixedHelper.read(_input);
                            throw _ex0;
                        }
                        if (_ex.Equals("omg.org.CosTransactions.HeuristicHazard")) {
                            com.sybase.org.omg.CosTransactions.HeuristicHazard _ex1 = com.sybase.org.omg.CosTransactions.HeuristicHazardHelper.read(_input);
                            throw _ex1;
                        }
                        throw _conn.getSystemException();
                    }
                    // The Vote comes back as a new object holding one int, not one of the static
                    // Vote instances, so compare value().
                    com.sybase.org.omg.CosTransactions.Vote _result = com.sybase.org.omg.CosTransactions.VoteHelper.read(_input);
                    return _result;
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
                // Reached only after a RetryInvokeException was caught below the limit, since
                // every other path returned or threw.
                ++_try;
            }
        }
        /// <summary>
        /// rollback maps HeuristicCommit, HeuristicMixed and HeuristicHazard by exact name; any
        /// other reported name becomes a system exception.
        /// </summary>
        public void rollback() {
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    _conn = _connect();
                    // rollback takes no arguments, so invoke follows the connect directly.
                    _conn.invoke(this, "rollback", _key, _try);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _ex = _conn.getExceptionType();
                    if (_ex != null) {
                        if (_ex.Equals("omg.org.CosTransactions.HeuristicCommit")) {
                            com.sybase.org.omg.CosTransactions.HeuristicCommit _ex0 = com.sybase.org.omg.CosTransactions.HeuristicCommitHelper.read(_input);
                            throw _ex0;
                        }
                        if (_ex.Equals("omg.org.CosTransactions.HeuristicMixed")) {
                            com.sybase.org.omg.CosTransactions.HeuristicMixed _ex1 = com.sybase.org.omg.CosTransactions.HeuristicMixedHelper.read(_input);
                            throw _ex1;
                        }
                        if (_ex.Equals("omg.org.CosTransactions.HeuristicHazard")) {
                            com.sybase.org.omg.CosTransactions.HeuristicHazard _ex2 = com.sybase.org.omg.CosTransactions.HeuristicHazardHelper.read(_input);
                            throw _ex2;
                        }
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
		/// <summary>
		/// Sends rollback_subtransaction with no arguments and declares no user exceptions; it
		/// shares the same four-attempt retry loop as the other operations.
		/// </summary>
		public void rollback_subtransaction() {
			object _key = _getRequestKey();
			int _try = 0;
			while (true) {
				Connection _conn = null;
				try {
					_conn = _connect();
					_conn.invoke(this, "rollback_subtransaction", _key,  _try);
					_conn.forget(_key);
					CdrInputStream _input = _conn.getInputStream();
					String _ex = _conn.getExceptionType();
					if (_ex != null) {
						throw _conn.getSystemException();
					}
					return;
				} catch (RetryInvokeException _ex) {
					// Same retry rule as the other methods: attempt 3 is the last, after which the
					// cause is thrown.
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
