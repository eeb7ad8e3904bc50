/*
 * Client-side proxies and marshalling helpers for remote objects reached over IIOP, with values
 * encoded on CDR streams. Each stub method turns one local call into a remote request. It opens a
 * connection from its ObjectRef base, writes any arguments, invokes the operation by name, then
 * checks for a reported exception and reads any result. A RetryInvokeException restarts the
 * request on a fresh connection, up to four attempts in all. The helper classes read, write and
 * narrow object references, and fix the wire order of UserInfo, UpdateError and LookupError
 * fields.
 */
namespace Jaguar
{
    using System;

    /// <summary>
    /// Proxy whose ten operations all return nothing: nine send no arguments and setLogFile sends
    /// one string. Each method holds its own copy of the same connect, invoke, check and retry
    /// loop. A change to retry or error handling must therefore be repeated in every stub method of
    /// this namespace.
    /// </summary>
    public class MemoryManagement_Stub : com.sybase.iiop.net.ObjectRef, MemoryManagement
    {
        // Operations

        public void checkOff()
        {
            // The request key is fetched once, before the loop. Every attempt of this call passes
            // the same key to invoke and forget, and only _tryCount differs between attempts.
            object _reqkey = _getRequestKey();
            int _tryCount;
            // _tryCount is 0 on the first pass and rises by one after each retried failure, so the
            // loop runs at most four times, with counts 0 to 3. It is left only by return or by a
            // throw.
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    // Each pass opens a new connection from the base class, and the finally block
                    // closes it whether the pass returns, retries or throws.
                    _conn = _connect();
                    // The operation is chosen by this string alone, so it must match the name the
                    // remote side expects. _tryCount tells the connection which attempt this is.
                    _conn.invoke(this, "checkOff", _reqkey, _tryCount);
                    // forget is called with this call's key straight after invoke and before any
                    // part of the reply is looked at.
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    // A non-null exception type means the reply reports an exception instead of a
                    // normal result. This operation declares no exceptions of its own, so any such
                    // reply is raised as the connection's system exception.
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        // An exception thrown here leaves the loop unless it is itself a
                        // RetryInvokeException, because only that type is caught below. The
                        // finally block still closes the connection before it propagates.
                        throw _conn.getSystemException();
                    }
                    // With no exception reported, a void operation is done and nothing is read
                    // from the input stream.
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    // Trace: failures seen with counts 0, 1 and 2 each fall through to a retry. A
                    // fourth failure, seen with _tryCount equal to 3, throws the exception
                    // returned by getCause instead of the RetryInvokeException that wrapped it.
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
                    }
                    // Before the next attempt the last good endpoint is reset to null, so the
                    // following _connect does not start from the endpoint recorded before this
                    // failure.
                    _setLastGoodEndPoint(null);
                }
                finally
                {
                    if (_conn != null)
                    {
                        // _conn is still null when _connect itself threw, and the check avoids
                        // calling close on it. A connection is never carried from one pass into
                        // the next.
                        _conn.close();
                    }
                }
                // Reached only after a caught RetryInvokeException, since every other path through
                // the try block returns or throws. By this point the finally block has already
                // closed the old connection.
                _tryCount++;
            }
        }

        /// <summary>
        /// Same request loop as checkOff, sending only the operation name "checkOn" and reading no
        /// result.
        /// </summary>
        public void checkOn()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "checkOn", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "debugOff" with no arguments. A reported exception is raised at once, and a
        /// RetryInvokeException is retried up to three times.
        /// </summary>
        public void debugOff()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "debugOff", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "debugOn" with no arguments. Like every loop here, it reuses one request key
        /// across all of its attempts.
        /// </summary>
        public void debugOn()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "debugOn", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "dumpDetails" with no arguments and returns as soon as the reply reports no
        /// exception.
        /// </summary>
        public void dumpDetails()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "dumpDetails", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "dumpDetailsWithData" through the same loop. The operation string is the only
        /// thing that separates it from dumpDetails on the wire.
        /// </summary>
        public void dumpDetailsWithData()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "dumpDetailsWithData", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "dumpSummary" with no arguments. A connection error on the fourth attempt surfaces
        /// as the cause of the RetryInvokeException.
        /// </summary>
        public void dumpSummary()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "dumpSummary", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// The one operation in this class that marshals an argument. Each attempt has a fresh
        /// connection and output stream, so p1 is written again on every retry.
        /// </summary>
        public void setLogFile(string p1)
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    // The output stream belongs to the connection opened on this pass, and
                    // arguments have to be written to it before invoke is called.
                    com.sybase.iiop.net.CdrOutputStream _os = _conn.getOutputStream();
                    // The argument goes on the stream before invoke. Moving invoke above this line
                    // would change what is on the stream when the operation is invoked.
                    _os.writeString(p1);
                    _conn.invoke(this, "setLogFile", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "traceOff" with no arguments and reads no result.
        /// </summary>
        public void traceOff()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "traceOff", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "traceOn" with no arguments. Its loop, limit and cleanup are identical to the
        /// other operations of this class.
        /// </summary>
        public void traceOn()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "traceOn", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        } // traceOn
    }

    /// <summary>
    /// Static helpers that pass MemoryManagement references through CDR streams and convert a
    /// general ObjectRef into this interface.
    /// </summary>
    public abstract class MemoryManagementHelper
    {
        public static MemoryManagement read(com.sybase.iiop.net.CdrInputStream _input)
        {
            // An empty stub is created first and handed to readObjectRef for the reference being
            // read. The returned object is cast to the interface, so anything that does not
            // implement MemoryManagement makes the cast throw InvalidCastException.
            MemoryManagement_Stub _result = new Jaguar.MemoryManagement_Stub();
            return (Jaguar.MemoryManagement)_input.readObjectRef(_result);
        }

        public static void write(com.sybase.iiop.net.CdrOutputStream _output, Jaguar.MemoryManagement _ref)
        {
            // The reference is handed to writeObjectRef as given, and this helper adds nothing of
            // its own to the stream.
            _output.writeObjectRef(_ref);
        }

        public static Jaguar.MemoryManagement narrow(com.sybase.iiop.net.ObjectRef _obj)
        {
            // An object that already implements the interface is returned unchanged, and no new
            // stub is built. A null _obj fails the is test and goes to the wrapping branch.
            if (_obj is Jaguar.MemoryManagement)
            {
                return (Jaguar.MemoryManagement)_obj;
            }
            else
            {
                // Otherwise a new stub is bound to _obj through _init. This method does not check
                // the target's type before wrapping it.
                Jaguar.MemoryManagement_Stub var_result = new Jaguar.MemoryManagement_Stub();
                var_result._init(_obj);
                return var_result;
            }
        }

    }

    /// <summary>
    /// Record type used as one element of the array returned by getConnectedUsers. Its four string
    /// fields start null and are set by UserInfoHelper.read.
    /// </summary>
    public class UserInfo
    {
        //
        // Instance Fields
        //

        public string id = null;
        public string hostname = null;
        public string hostaddr = null;
        public string username = null;

        //
        // Constructors
        //

        public UserInfo()
        {
        } // <init>
    }

    /// <summary>
    /// Marshals UserInfo as four strings with no field names on the stream, so read and write must
    /// keep exactly the same field order.
    /// </summary>
    public abstract class UserInfoHelper
    {
        //
        // Streaming methods
        //

        /// <summary>
        /// Read an instance of Jaguar.UserInfo from a CdrInputStream.
        /// </summary>
        /// <param name="_input">
        /// The input stream from which to read the instance.
        /// </param>
        /// <returns>
        /// The newly read instance.
        /// </returns>

        public static Jaguar.UserInfo read(com.sybase.iiop.net.CdrInputStream _input)
        {
            // Fields are read in the order id, hostname, hostaddr, username. Swapping two reads
            // would silently put each string into the other's field.
            Jaguar.UserInfo var_result = new Jaguar.UserInfo();
            var_result.id = _input.readString();
            var_result.hostname = _input.readString();
            var_result.hostaddr = _input.readString();
            var_result.username = _input.readString();
            return var_result;
        } // read

        /// <summary>
        /// Write an instance of Jaguar.UserInfo to a CdrOutputStream.
        /// </summary>
        /// <param name="_output">
        /// The output stream to write the value to.
        /// </param>
        /// <param name="_value">
        /// The value to write to the stream.
        /// </param>

        public static void write(com.sybase.iiop.net.CdrOutputStream _output, Jaguar.UserInfo _value)
        {
            // A null value is written as a new UserInfo, so four strings still go out and a reader
            // on the other side stays aligned. Reassigning the parameter does not change the
            // caller's variable.
            if (_value == null)
            {
                _value = new Jaguar.UserInfo();
            }
            // Same order as read: id, hostname, hostaddr, then username.
            _output.writeString(_value.id);
            _output.writeString(_value.hostname);
            _output.writeString(_value.hostaddr);
            _output.writeString(_value.username);
        } // write
    }

    /// <summary>
    /// Proxy whose three operations return arrays. It keeps the same retry loop as the other stubs
    /// and adds sequence marshalling, where each sequence is an int count followed by that many
    /// elements.
    /// </summary>
    public class Monitoring_Stub : com.sybase.iiop.net.ObjectRef, Monitoring
    {
        // Operations

        public Jaguar.UserInfo[] getConnectedUsers()
        {
            // Sends no arguments and decodes the reply as a sequence of UserInfo records, each
            // read through UserInfoHelper.read. One request key serves all attempts.
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "getConnectedUsers", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    Jaguar.UserInfo[] _result;
                    // The element count comes first. A reply holding 2 and then eight strings
                    // yields two UserInfo objects of four strings each. A negative count makes the
                    // array allocation throw OverflowException.
                    int _seqCount0 = _is.readInt();
                    Jaguar.UserInfo[] _seq0 = new Jaguar.UserInfo[_seqCount0];
                    {
                        int _ix0;
                        for (_ix0 = 0; (_ix0 < _seqCount0); _ix0++)
                        {
                            // Each element uses up exactly four strings, so after the loop the
                            // stream sits just past the last record.
                            _seq0[_ix0] = Jaguar.UserInfoHelper.read(_is);
                        } // end for
                    }
                    _result = _seq0;
                    return _result;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        } // getConnectedUsers

        /// <summary>
        /// Sends a sequence of shorts and receives a sequence of strings. On a retry the whole
        /// argument sequence is written again to the new connection's stream.
        /// </summary>
        public string[] getServerInfo(short[] _argval)
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    com.sybase.iiop.net.CdrOutputStream _os = _conn.getOutputStream();
                    short[] _seq0 = _argval;
                    // A null argument goes out as an empty sequence with count 0, so the other
                    // side sees null and an empty array the same way.
                    if (_seq0 == null)
                    {
                        _os.writeInt(0);
                    }
                    else
                    {
                        int _len0 = _seq0.Length;
                        // Example: {5, 7} is written as writeInt(2), writeShort(5), writeShort(7).
                        _os.writeInt(_len0);
                        int _ix0;
                        for (_ix0 = 0; (_ix0 < _len0); _ix0++)
                        {
                            _os.writeShort(_seq0[_ix0]);
                        } // end for
                    } // end if
                    // Every argument element is on the stream before invoke is called.
                    _conn.invoke(this, "getServerInfo", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    string[] _result;
                    // The reply uses the same count-then-elements form. A count of 0 gives an
                    // empty, non-null array.
                    int _seqCount1 = _is.readInt();
                    string[] _seq1 = new string[_seqCount1];
                    {
                        int _ix1;
                        for (_ix1 = 0; (_ix1 < _seqCount1); _ix1++)
                        {
                            // Strings are read one at a time, and array order follows stream
                            // order.
                            _seq1[_ix1] = _is.readString();
                        } // end for
                    }
                    _result = _seq1;
                    return _result;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        } // getServerInfo

        /// <summary>
        /// Sends two strings and then a sequence of shorts, and returns a sequence of doubles. The
        /// stream order follows the parameter order.
        /// </summary>
        public double[] monitor(string _arg1, string _arg2, short[] _argval)
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    com.sybase.iiop.net.CdrOutputStream _os = _conn.getOutputStream();
                    // The wire order is _arg1, _arg2, the count, then the shorts. The receiving
                    // side depends on that order, so these writes must not be rearranged.
                    _os.writeString(_arg1);
                    _os.writeString(_arg2);
                    // Example: monitor("a", "b", null) writes "a", "b", 0, while monitor("a", "b",
                    // {1, 2, 3}) writes "a", "b", 3, 1, 2, 3.
                    short[] _seq0 = _argval;
                    if (_seq0 == null)
                    {
                        _os.writeInt(0);
                    }
                    else
                    {
                        int _len0 = _seq0.Length;
                        _os.writeInt(_len0);
                        int _ix0;
                        for (_ix0 = 0; (_ix0 < _len0); _ix0++)
                        {
                            _os.writeShort(_seq0[_ix0]);
                        } // end for
                    } // end if
                    // invoke follows the full argument list, and after a retry the strings and
                    // sequence have been written afresh on the new connection.
                    _conn.invoke(this, "monitor", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    double[] _result;
                    // Example: a reply of 2, 0.5, 1.5 gives new double[] {0.5, 1.5}.
                    int _seqCount1 = _is.readInt();
                    double[] _seq1 = new double[_seqCount1];
                    {
                        int _ix1;
                        for (_ix1 = 0; (_ix1 < _seqCount1); _ix1++)
                        {
                            _seq1[_ix1] = _is.readDouble();
                        } // end for
                    }
                    _result = _seq1;
                    return _result;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        } // monitor
    }

    /// <summary>
    /// Reference helpers for Monitoring, using the same read, write and narrow pattern as
    /// MemoryManagementHelper.
    /// </summary>
    public abstract class MonitoringHelper
    {
        public static Monitoring read(com.sybase.iiop.net.CdrInputStream _input)
        {
            Monitoring_Stub var_result = new Jaguar.Monitoring_Stub();
            // The object returned by readObjectRef is cast to Monitoring, so an incompatible
            // result throws InvalidCastException here.
            return (Jaguar.Monitoring)_input.readObjectRef(var_result);
        }

        public static void write(com.sybase.iiop.net.CdrOutputStream _output, Jaguar.Monitoring _ref)
        {
            _output.writeObjectRef(_ref);
        }

        public static Jaguar.Monitoring narrow(com.sybase.iiop.net.ObjectRef _obj)
        {
            // An existing Monitoring implementation is returned as is, with no wrapper.
            if (_obj is Jaguar.Monitoring)
            {
                return (Jaguar.Monitoring)_obj;
            }
            else
            {
                // Any other reference, including null, is wrapped in a new Monitoring_Stub through
                // _init.
                Jaguar.Monitoring_Stub var_result = new Jaguar.Monitoring_Stub();
                var_result._init(_obj);
                return var_result;
            }
        }

    }

    /// <summary>
    /// Proxy with the same ten operation names, and the same single string argument for setLogFile,
    /// as MemoryManagement_Stub, but implementing PbHeapMemoryManagement. The two classes share no
    /// code, so each loop has to be kept in step by hand.
    /// </summary>
    public class PbHeapMemoryManagement_Stub : com.sybase.iiop.net.ObjectRef, PbHeapMemoryManagement
    {
        // Operations

        public void checkOff()
        {
            // Same shape as every stub method: one key, at most four attempts, a new connection
            // per attempt, and the connection closed in finally.
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    // The name matches the one in MemoryManagement_Stub. The object it reaches is
                    // decided by the reference this stub was built from, which is passed as this.
                    _conn.invoke(this, "checkOff", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
                    }
                    // After a retried failure the last good endpoint is cleared before the next
                    // pass connects again.
                    _setLastGoodEndPoint(null);
                }
                finally
                {
                    if (_conn != null)
                    {
                        _conn.close();
                    }
                }
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "checkOn" with no arguments and reads no result.
        /// </summary>
        public void checkOn()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "checkOn", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "debugOff". A reply with an exception type is raised as the connection's system
        /// exception and is not retried.
        /// </summary>
        public void debugOff()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "debugOff", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "debugOn" with no arguments through the shared loop.
        /// </summary>
        public void debugOn()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "debugOn", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "dumpDetails" and returns once the reply reports no exception.
        /// </summary>
        public void dumpDetails()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "dumpDetails", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "dumpDetailsWithData". Only the operation string sets it apart from dumpDetails.
        /// </summary>
        public void dumpDetailsWithData()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "dumpDetailsWithData", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "dumpSummary" with no arguments.
        /// </summary>
        public void dumpSummary()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "dumpSummary", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Writes p1 to the connection's output stream before invoke, and writes it again on each
        /// retry because every pass has a new connection.
        /// </summary>
        public void setLogFile(string p1)
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    com.sybase.iiop.net.CdrOutputStream _os = _conn.getOutputStream();
                    _os.writeString(p1);
                    _conn.invoke(this, "setLogFile", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "traceOff" with no arguments.
        /// </summary>
        public void traceOff()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "traceOff", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        }

        /// <summary>
        /// Sends "traceOn" with no arguments. Its retry limit and cleanup match every other
        /// operation in this class.
        /// </summary>
        public void traceOn()
        {
            object _reqkey = _getRequestKey();
            int _tryCount;
            for (_tryCount = 0;;)
            {
                com.sybase.iiop.net.Connection _conn = null;
                try
                {
                    _conn = _connect();
                    _conn.invoke(this, "traceOn", _reqkey, _tryCount);
                    _conn.forget(_reqkey);
                    com.sybase.iiop.net.CdrInputStream _is = _conn.getInputStream();
                    string _exType = _conn.getExceptionType();
                    if (_exType != null)
                    {
                        throw _conn.getSystemException();
                    }
                    return;
                }
                catch (com.sybase.iiop.net.RetryInvokeException e)
                {
                    if (_tryCount == 3)
                    {
                        throw e.getCause();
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
                _tryCount++;
            }
        } // traceOn
    }

    /// <summary>
    /// Reference helpers for PbHeapMemoryManagement that mirror MemoryManagementHelper, with their
    /// own stub type.
    /// </summary>
    public abstract class PbHeapMemoryManagementHelper
    {
        public static PbHeapMemoryManagement read(com.sybase.iiop.net.CdrInputStream _input)
        {
            PbHeapMemoryManagement_Stub _result = new Jaguar.PbHeapMemoryManagement_Stub();
            // An empty PbHeapMemoryManagement_Stub is handed to readObjectRef, and the result is
            // cast to the interface.
            return (Jaguar.PbHeapMemoryManagement)_input.readObjectRef(_result);
        }

        public static void write(com.sybase.iiop.net.CdrOutputStream _output, Jaguar.PbHeapMemoryManagement _ref)
        {
            _output.writeObjectRef(_ref);
        }

        public static Jaguar.PbHeapMemoryManagement narrow(com.sybase.iiop.net.ObjectRef _obj)
        {
            // An object already implementing PbHeapMemoryManagement is returned without a wrapper.
            if (_obj is Jaguar.PbHeapMemoryManagement)
            {
                return (Jaguar.PbHeapMemoryManagement)_obj;
            }
            else
            {
                // Any other reference, including null, is bound to a new stub through _init.
                Jaguar.PbHeapMemoryManagement_Stub var_result = new Jaguar.PbHeapMemoryManagement_Stub();
                var_result._init(_obj);
                return var_result;
            }
        }

    }

    /// <summary>
    /// Exception carrying a reason string in its own public field. The reason is not passed to the
    /// base class, so Message holds only text given to the string constructor.
    /// </summary>
    public class UpdateError : System.ApplicationException
    {
        public string reason = null; // Instance Field

        public UpdateError() : base()
        {
        }

        /// <summary>
        /// The message reaches ApplicationException.Message alone, and reason stays null.
        /// </summary>
        public UpdateError(string _message) : base(_message)
        {
        }
    }

    /// <summary>
    /// Decodes and encodes UpdateError as a single string. Only reason crosses the stream, and the
    /// message and other exception state are not sent.
    /// </summary>
    public abstract class UpdateErrorHelper
    {
        public static Jaguar.UpdateError read(com.sybase.iiop.net.CdrInputStream _input)
        {
            // The stream holds just this one string. It is read before the exception object is
            // created.
            string reason = _input.readString();
            // The parameterless constructor is used, so a decoded UpdateError has the default
            // Message and its text is found only in reason.
            Jaguar.UpdateError _value = new Jaguar.UpdateError();
            _value.reason = reason;
            return _value;
        }

        /// <summary>
        /// Writes reason, the one field that read takes back.
        /// </summary>
        public static void write(com.sybase.iiop.net.CdrOutputStream _output, Jaguar.UpdateError _value)
        {
            _output.writeString(_value.reason);
        }
    }

    /// <summary>
    /// Same shape as UpdateError: reason is a separate public field and is not the exception's
    /// Message.
    /// </summary>
    public class LookupError : System.ApplicationException
    {
        public string reason = null; // Instance Field

        public LookupError() : base()
        {
        }

        public LookupError(string _message) : base(_message)
        {
        }
    }

    /// <summary>
    /// Reads and writes LookupError as one string, the reason, in the same way as
    /// UpdateErrorHelper.
    /// </summary>
    public abstract class LookupErrorHelper
    {
        public static Jaguar.LookupError read(com.sybase.iiop.net.CdrInputStream _input)
        {
            string reason = _input.readString();
            // Built with the parameterless constructor, so after decoding only the reason field
            // carries the remote text.
            Jaguar.LookupError _value = new Jaguar.LookupError();
            _value.reason = reason;
            return _value;
        }

        /// <summary>
        /// Writes reason, the one field that read takes back.
        /// </summary>
        public static void write(com.sybase.iiop.net.CdrOutputStream _output, Jaguar.LookupError _value)
        {
            _output.writeString(_value.reason);
        }
    }
}
