/*
 * Client proxy for SybHeapMemoryManagement; each of its ten methods sends one named remote call
 * and returns nothing. All of them except setLogFile send no arguments, and setLogFile writes its
 * string to the output stream before invoking. Each call keeps a single request key across
 * attempts, connects, invokes with the attempt count, and throws getSystemException's result if an
 * exception type is reported. The connection is closed in finally. A RetryInvokeException clears
 * the last good endpoint and retries, up to four attempts in all, after which its cause is thrown.
 */
namespace Jaguar
{
    using System;
    using com.sybase.iiop.net;

// --------------------------------------------------------------------
// stub
// --------------------------------------------------------------------
    public class SybHeapMemoryManagement_Stub : ObjectRef, SybHeapMemoryManagement
    {
        /// <summary>
        /// Success means only that invoke returned and that no exception type was reported; there
        /// is no result to read, so the method returns right after that check.
        /// </summary>
        public void checkOff()
        {
            // The key is fetched once, outside the loop, so every retry of this call sends the
            // same key.
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "checkOff", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    // Count 3 is the fourth attempt, counting from 0; another retry signal at that
                    // count throws the underlying cause instead of looping again.
                    if (_retryCnt == 3)
                    {
                        throw _ex.getCause();
                    }
                    else
                    {
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    // This runs on success, on a thrown system exception and before each retry, so
                    // each attempt's connection is closed; _conn stays null if _connect itself
                    // throws, and the null check covers that case.
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same remote-call steps as checkOff under the operation name checkOn; nothing is
        /// written before invoke.
        /// </summary>
        public void checkOn()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "checkOn", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    // An exception thrown here is retried only if it is a RetryInvokeException;
                    // any other type leaves the loop at once.
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    if (_retryCnt == 3)
                    {
                        throw _ex.getCause();
                    }
                    else
                    {
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }

        /// <summary>
        /// Sends debugOff; like the other calls without arguments, it never fetches the output
        /// stream before invoke.
        /// </summary>
        public void debugOff()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "debugOff", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    if (_retryCnt == 3)
                    {
                        throw _ex.getCause();
                    }
                    else
                    {
                        // The endpoint is cleared only when a retry will actually follow; at count
                        // 3 the cause is thrown and the endpoint is left as it was.
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }

        /// <summary>
        /// Sends debugOn with no arguments and no reply value, using the same key and retry
        /// handling as debugOff.
        /// </summary>
        public void debugOn()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    // invoke receives this stub, the operation name, the shared key and the
                    // current count; forget is called on the key only if invoke returns normally.
                    _conn.invoke(this, "debugOn", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    if (_retryCnt == 3)
                    {
                        throw _ex.getCause();
                    }
                    else
                    {
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }

        /// <summary>
        /// Sends dumpDetails; it has no arguments and no result, so the whole exchange is the
        /// invoke plus the exception-type check.
        /// </summary>
        public void dumpDetails()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "dumpDetails", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        // For example, if an exception type is set on the first attempt, the
                        // method throws at count 0, and no retry happens unless the thrown object
                        // is a RetryInvokeException.
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    if (_retryCnt == 3)
                    {
                        throw _ex.getCause();
                    }
                    else
                    {
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }

        /// <summary>
        /// Sends dumpDetailsWithData as its own operation name; like dumpDetails, it takes no
        /// arguments and returns nothing.
        /// </summary>
        public void dumpDetailsWithData()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "dumpDetailsWithData", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    // Trace: retry signals at counts 0, 1 and 2 lead to three endpoint resets and
                    // three more attempts; a fourth signal throws.
                    if (_retryCnt == 3)
                    {
                        throw _ex.getCause();
                    }
                    else
                    {
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }

        /// <summary>
        /// Sends dumpSummary with no arguments; the method ends after the exception-type check,
        /// with nothing read from the reply.
        /// </summary>
        public void dumpSummary()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "dumpSummary", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    if (_retryCnt == 3)
                    {
                        throw _ex.getCause();
                    }
                    else
                    {
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }

        /// <summary>
        /// This is the only method here with an argument. param0 is written as a CDR string to the
        /// output stream after _connect and before invoke, so each retry writes it again onto the
        /// connection of that attempt.
        /// </summary>
        public void setLogFile(String param0)
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    CdrOutputStream _output = _conn.getOutputStream();
                    _output.writeString(param0);
                    _conn.invoke(this, "setLogFile", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    if (_retryCnt == 3)
                    {
                        throw _ex.getCause();
                    }
                    else
                    {
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }

        /// <summary>
        /// Sends traceOff with no arguments, under the same single-key, four-attempt scheme as the
        /// other calls.
        /// </summary>
        public void traceOff()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "traceOff", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    if (_retryCnt == 3)
                    {
                        // Reaching count 3 means three earlier attempts already ended in a retry
                        // signal, so this fourth failure is surfaced as its cause.
                        throw _ex.getCause();
                    }
                    else
                    {
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }

        /// <summary>
        /// Sends traceOn with no arguments; any reported exception type is thrown before the method
        /// returns.
        /// </summary>
        public void traceOn()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "traceOn", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (RetryInvokeException _ex)
                {
                    if (_retryCnt == 3)
                    {
                        // The cause is thrown here rather than the RetryInvokeException wrapping
                        // it, so the caller never sees the retry signal itself.
                        throw _ex.getCause();
                    }
                    else
                    {
                        _setLastGoodEndPoint(null);
                    }
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
            }
        }
    }
}
