/*
 * Client proxy for ServertoJava: each of its three methods sends one named remote call and decodes
 * the reply. Every method takes one request key from _getRequestKey and reuses it across attempts.
 * Each attempt connects, writes any arguments, invokes, checks the reported exception type and
 * reads the result, and it closes the connection in finally. A RetryInvokeException clears the
 * last good endpoint and starts another attempt. At most four attempts are made, with counts 0 to
 * 3, before the exception's cause is thrown.
 */
namespace Jaguar
{
    using System;
    using com.sybase.iiop.net;

// --------------------------------------------------------------------
// stub
// --------------------------------------------------------------------
    public class ServertoJava_Stub : ObjectRef, ServertoJava
    {
        /// <summary>
        /// Returns the int read from the reply body; this call has no arguments, so nothing is
        /// written to the output stream before invoke.
        /// </summary>
        public int getFreeMem()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    // The attempt count is passed along with the key, so each attempt of the same
                    // request is numbered 0, 1, 2 or 3.
                    _conn.invoke(this, "getFreeMem", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    // A non-null exception type means the reply is an error report rather than the
                    // int, so getSystemException's result is thrown; the catch below handles only
                    // RetryInvokeException.
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    int _r = _input.readInt();
                    return _r;
                }
                catch (RetryInvokeException _ex)
                {
                    // Trace: a retry signal at count 0, 1 or 2 clears the endpoint and loops; one
                    // at count 3 rethrows the cause, so _retryCnt never goes past 3.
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
        /// The argument string is written to the request before invoke. It is written again on each
        /// attempt, because every attempt calls _connect anew and fetches that connection's output
        /// stream.
        /// </summary>
        public String getHostIP(String param0)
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
                    _conn.invoke(this, "getHostIP", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    // The result is the string decoded from the reply, and it is read only once no
                    // exception type has been reported.
                    String _r = _input.readString();
                    return _r;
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
        /// Returns the int from the reply and follows the same retry steps as getFreeMem; only the
        /// operation name differs.
        /// </summary>
        public int getTotalMem()
        {
            object _key = _getRequestKey();
            for (int _retryCnt = 0; ; _retryCnt++)
            {
                Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "getTotalMem", _key, _retryCnt);
                    _conn.forget(_key);
                    CdrInputStream _input = _conn.getInputStream();
                    String _exceptionType = _conn.getExceptionType();
                    if (_exceptionType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    int _r = _input.readInt();
                    return _r;
                }
                catch (RetryInvokeException _ex)
                {
                    if (_retryCnt == 3)
                    {
                        throw _ex.getCause();
                    }
                    else
                    {
                        // After this, the next pass of the loop calls _connect with no last good
                        // endpoint set.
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
