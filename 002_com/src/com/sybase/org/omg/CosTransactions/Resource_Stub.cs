/*
 * Client-side proxy that forwards the two-phase-commit operations of a remote CosTransactions
 * Resource (prepare, commit, rollback, commit_one_phase, forget) over an IIOP connection. Each
 * method runs the same loop: fetch one request key, connect, invoke the operation by name with the
 * key and attempt count, and release the key. It then reads a result, rebuilds a declared user
 * exception from the reply's exception type name, or throws the connection's system exception. A
 * RetryInvokeException restarts the loop on a new connection, and the finally block closes every
 * connection it opened.
 */
namespace com.sybase.org.omg.CosTransactions {
    using System;
    using com.sybase.iiop.net;
    using com.sybase.org.omg.CORBA;
   using System.Security.Permissions;

    /// <summary>
    /// Stub class for CosTransactions::Resource.
    /// </summary>
    public class Resource_Stub : com.sybase.iiop.net.ObjectRef, com.sybase.org.omg.CosTransactions.Resource {

        public void commit() {
            // Fetched once before the loop so each retry of this call reuses the same key, while
            // _try, passed alongside it to invoke, grows by one per attempt.
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    // Each attempt opens its own connection; commit takes no arguments, so nothing
                    // is written to the output stream before invoke.
                    _conn = _connect();
                    _conn.invoke(this, "commit", _key, _try);
                    // The key is released as soon as invoke returns, before any reply or exception
                    // is examined, so the release happens on every path that gets past invoke.
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    // A null type means a normal reply; otherwise the name is matched exactly
                    // against the exceptions commit declares.
                    String _ex = _conn.getExceptionType();
                    if (_ex != null) {
                        // Each declared exception has no members, so its helper reads nothing and
                        // the throw just surfaces the typed exception to the caller.
                        if (_ex.Equals("omg.org.CosTransactions.NotPrepared")) {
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
                        // Any exception name not matched above is turned into a system exception
                        // by the connection.
                        throw _conn.getSystemException();
                    }
                    return;
                } catch (RetryInvokeException _ex) {
                    // Retries run with _try 0, 1, 2 and 3: a RetryInvokeException on attempt 3,
                    // the fourth, rethrows its cause instead of the wrapper.
                    if (_try == 3) {
                        throw _ex.getCause();
                    }
                    // Clears the remembered endpoint before the next attempt reconnects.
                    _setLastGoodEndPoint(null);
                } finally {
                    // Runs after a return, after a thrown user or system exception, and before a
                    // retry alike, so no attempt leaves its connection open.
                    if (_conn != null) {
                        _conn.close();
                    }
                }
                // Only reached after a caught RetryInvokeException, since every other path has
                // returned or thrown.
                ++_try;
            }
        }
        /// <summary>
        /// Same loop as commit; the only declared exception is HeuristicHazard, and everything else
        /// reported becomes a system exception.
        /// </summary>
        public void commit_one_phase() {
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    _conn = _connect();
                    _conn.invoke(this, "commit_one_phase", _key,  _try);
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
                    return;
                } catch (RetryInvokeException _ex) {
                    if (_try == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                } finally {
                    if (_conn != null) {
                        _conn.close();
                    }
                }
                ++_try;
            }
        }
        /// <summary>
        /// forget declares no user exceptions, so any reported exception type becomes the
        /// connection's system exception.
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
                } finally {
                    if (_conn != null) {
                        _conn.close();
                    }
                }
                ++_try;
            }
        }
        /// <summary>
        /// Returns the remote Vote; HeuristicMixed and HeuristicHazard are the declared failures,
        /// and the Vote is only read when no exception type was reported.
        /// </summary>
        public com.sybase.org.omg.CosTransactions.Vote prepare() {
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    _conn = _connect();
                    _conn.invoke(this, "prepare", _key, _try);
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
                    // VoteHelper reads one int into a new Vote, so callers should compare value()
                    // rather than testing against the static Vote instances.
                    com.sybase.org.omg.CosTransactions.Vote _result = com.sybase.org.omg.CosTransactions.VoteHelper.read(_input);
                    return _result;
                } catch (RetryInvokeException _ex) {
                    if (_try == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                } finally {
                    if (_conn != null) {
                        _conn.close();
                    }
                }
                ++_try;
            }
        }
        /// <summary>
        /// rollback declares HeuristicCommit, HeuristicMixed and HeuristicHazard; because matching
        /// is by exact name, a reply naming anything else falls through to getSystemException.
        /// </summary>
        public void rollback() {
            object _key = _getRequestKey();
            int _try = 0;
            while (true) {
                Connection _conn = null;
                try {
                    _conn = _connect();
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
                } finally {
                    if (_conn != null) {
                        _conn.close();
                    }
                }
                ++_try;
            }
        }
    }
}
