/*
 * A client-side proxy for the Repository interface. Each method turns a local call into a remote
 * one: it writes the arguments to a CDR output stream, invokes the operation by name, then reads
 * the reply. The reply is either a declared user exception, a system exception or the return and
 * holder values. Every method follows the same template. It takes one request key, then loops on
 * attempts, each with a fresh connection that the finally block closes. A RetryInvokeException
 * from any of the first three attempts sends the loop round again, and one from the fourth
 * rethrows its cause. The class declares no fields of its own, so any state shared between calls
 * lives in the inherited ObjectRef.
 */
namespace Jaguar {
    using System;
    using com.sybase.iiop.net;

    /// <summary>
    /// Jaguar.Repository_Stub
    /// <p>
    /// Repository.addDeployedFiles()<p>
    /// Repository.clean(clean up the given cluster leaving only the given version of platform
    /// and the specified deployment)<p>Repository.copy()<p>Repository.copyFile()<p>
    /// Repository.copyFiles()<p>Repository.define()<p>Repository.defineIDL()<p>
    /// Repository.deleteAllVersions()<p>Repository.deleteVersion()<p>Repository.erase()<p>
    /// Repository.exceptions()<p>Repository.exists()<p>Repository.files()<p>Repository.get()
    /// <p>Repository.getCurrentVersion()<p>Repository.getID()<p>Repository.install()<p>
    /// Repository.interfaces()<p>Repository.isEntityNameAdmissible()<p>
    /// Repository.isInternalEntity()<p>Repository.items()<p>Repository.listVersionedEntities()
    /// <p>Repository.listVersions()<p>Repository.lookup()<p>Repository.lookupIDL()<p>
    /// Repository.move()<p>Repository.operations()<p>Repository.parameters()<p>
    /// Repository.put()<p>Repository.rebindCluster(get the new cluster (if any) the specified
    /// objects have been moved to)<p>Repository.remove()<p>Repository.removeDeployedFiles()
    /// <p>Repository.removeIDL()<p>Repository.restoreLatestVersion()<p>Repository.restoreVersion()
    /// <p>Repository.roles()<p>Repository.saveIDL()<p>Repository.saveMajorVersion()<p>
    /// Repository.saveMinorVersion()<p>Repository.sync()<p>Repository.type()<p>
    /// Repository.uninstall()<p>
    /// </summary>

    
    public class Repository_Stub : com.sybase.iiop.net.ObjectRef,
       Repository {

    /// <summary>
    /// addDeployedFiles method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void addDeployedFiles(System.String[] p1, System.String p2, System.String p3)
        {
            // The key is taken once, before the loop, so every attempt of this call, retries
            // included, passes the same key to invoke and forget. Fetching it inside the loop
            // would give each attempt a key of its own.
            object key = _getRequestKey();

            // The loop has no exit condition of its own. It ends only by a return, by an exception
            // leaving the try, or by the rethrow once retryCount reaches 3. Counting attempts 0,
            // 1, 2 and 3, that is at most four connections for one call.
            for (int retryCount = 0; ; retryCount++) {
                // Declared before the try and set to null so that the finally block can tell
                // whether _connect returned anything to close.
                Connection con = null;

                try {
                    // A new connection is obtained on every attempt; nothing from a failed attempt
                    // is reused except the request key and the incremented retryCount.
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // A string sequence goes on the wire as a 32-bit count followed by that many
                    // strings. For example, {"a","b"} writes 2, "a", "b". A null array writes only
                    // 0, so the receiver sees null and an empty array the same way.
                    string[] _arr__ = p1;
                    if (_arr__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr__[_i__]);
                        }
                    }
                    // Arguments are written strictly in parameter order (the array, then p2, then
                    // p3); the receiver reads them positionally, so reordering these writes would
                    // shift every value.
                    _os.writeString(p2);
                    _os.writeString(p3);

                    // The attempt number goes along with the operation name and key. The reply is
                    // only read after invoke returns, and a RetryInvokeException from here lands
                    // in the catch below.
                    con.invoke(this, "addDeployedFiles", key, retryCount);
                    // In every method forget(key) comes directly after invoke and before any read
                    // of the reply stream.
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    // A null exception type means a normal reply; any other value means the reply
                    // body carries an exception instead of results.
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // Jaguar.UpdateError is the only user exception this operation declares.
                        // Its body is read from the reply stream and thrown. Any other type name
                        // is turned into the connection's system exception.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            // An exception thrown inside the try is caught below only if it is a
                            // RetryInvokeException; otherwise it leaves the method at once, after
                            // the finally has closed the connection.
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // A void operation with no holder arguments reads nothing from a normal reply,
                    // so _is is used only on the exception path.
                    return;
                } catch(RetryInvokeException ie) {
                         
						// Attempts 0, 1 and 2 take the else branch and the loop runs again with
						// the next retryCount. A failure on attempt 3 rethrows the wrapped cause
						// from getCause, not the RetryInvokeException itself.
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              // Called with null before each further attempt, so the next pass
                              // through _connect follows this reset; it is not called on the final
                              // failure.
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        // The finally runs on every way out of the try, including the retry path,
                        // so each attempt's connection is closed before the next one is opened.
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// clean method<br/> 
    /// Clean up the given cluster leaving only the given version of platform and the specified 
    /// deployment
    /// <br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public bool clean(System.String p1, System.String p2, System.Boolean p3, System.String[] p4, Jaguar.ListHolder p5)
        {
            // One key for all attempts of clean, as in every method here.
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // The request layout is p1, p2, the boolean p3, the sequence p4, and then the
                    // current contents of the holder p5. The holder is therefore sent to the
                    // server and later refilled from the reply.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    _os.writeBoolean(p3);
                    string[] _arr__ = p4;
                    if (_arr__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr__[_i__]);
                        }
                    }
                    // p5 must not be null: reading p5.value on a null holder throws
                    // NullReferenceException, which the catch does not handle. The call then fails
                    // without retrying, after the finally closes the connection.
                    string[] _arr2__ = p5.value;
                    if (_arr2__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr2__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr2__[_i__]);
                        }
                    }

                    // The operation name passed here is what selects the remote operation; the
                    // argument layout above must match that operation's signature.
                    con.invoke(this, "clean", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // clean declares only UpdateError; its fields are decoded by
                        // UpdateErrorHelper from the same reply stream that would otherwise hold
                        // the results.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The reply holds the boolean return value first and then the holder's new
                    // sequence. Reading them in the other order would misinterpret the bytes.
                    System.Boolean _result = _is.readBoolean();
                    // The array is sized from the count read just before the strings. A count of 3
                    // reads three strings, and a count of 0 yields an empty array, never null. A
                    // negative count makes the array creation throw OverflowException.
                    System.String[] _arr3__ = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _arr3__.Length; _i__++) {
                        _arr3__[_i__] = _is.readString();
                    }
                    // The holder is replaced only after the whole reply has been read, so if
                    // anything throws first, p5 keeps the array the caller supplied.
                    p5.value = _arr3__;

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						// With retryCount 3 this is the fourth failed attempt, and the original
						// cause goes back to the caller of clean.
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// copy method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void copy(System.String p1, System.String p2, System.String p3)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // copy sends three plain strings in order, with no sequences or holders.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    _os.writeString(p3);

                    con.invoke(this, "copy", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // UpdateError is the one declared exception for copy; every other
                        // exception type name becomes the system exception.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // Returning from inside the try still runs the finally, so the connection is
                    // closed before the caller resumes.
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// copyFile method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void copyFile(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // copyFile sends two strings, p1 and then p2.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "copyFile", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // Two user exceptions are declared here. LookupError is tested first and
                        // throws, so the second test is reached only for other names. A name that
                        // matches neither falls through to the system exception.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        }
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    return;
                } catch(RetryInvokeException ie) {
                         
						// As in the other methods, a RetryInvokeException from the fourth attempt
						// is unwrapped and rethrown; the three earlier ones each lead to a reset
						// and a new attempt.
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// copyFiles method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void copyFiles(System.String[] p1, System.String[] p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // Two count-prefixed string sequences are written back to back. For example,
                    // p1 = {"a"} and p2 = null produce 1, "a", 0.
                    string[] _arr__ = p1;
                    if (_arr__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr__[_i__]);
                        }
                    }
                    string[] _arr2__ = p2;
                    if (_arr2__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr2__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr2__[_i__]);
                        }
                    }

                    con.invoke(this, "copyFiles", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // copyFiles declares the same two exceptions as copyFile, tested in the
                        // same order: LookupError, then UpdateError.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        }
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // A void operation with no holders, so nothing is read from a normal reply.
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// define method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void define(System.String p1, System.String p2, Jaguar.Property[] p3)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // The two strings come first and the Property sequence last, matching the
                    // parameter order.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    // The Property sequence uses the same count-then-elements layout as string
                    // sequences. Each element is written by PropertyHelper.write, and a null array
                    // writes only the count 0.
                    Jaguar.Property[] _arr__ = p3;
                    if (_arr__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            PropertyHelper.write(_os, _arr__[_i__]);
                        }
                    }

                    con.invoke(this, "define", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // define declares only UpdateError.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// defineIDL method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void defineIDL(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // defineIDL sends p1 and then p2 as strings.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "defineIDL", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // UpdateError is decoded and thrown; any other exception name becomes the
                        // system exception.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// deleteAllVersions method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public bool deleteAllVersions(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // deleteAllVersions sends two strings and nothing else.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "deleteAllVersions", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // This operation declares JaguarException, read by JaguarExceptionHelper,
                        // instead of the update or lookup errors used elsewhere.
                        if (_exception.Equals("Jaguar.JaguarException")) {
                            Jaguar.JaguarException _e = JaguarExceptionHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The boolean result is read only after the exception check; on a normal reply
                    // it is the only value in the body.
                    System.Boolean _result = _is.readBoolean();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// deleteVersion method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public bool deleteVersion(System.String p1, System.String p2, System.Int32 p3, System.Int32 p4)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // The two strings are followed by two 32-bit integers, p3 and then p4;
                    // swapping them would send each value in the other's place.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    _os.writeInt(p3);
                    _os.writeInt(p4);

                    con.invoke(this, "deleteVersion", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // deleteVersion shares JaguarException with the other version operations
                        // in this stub.
                        if (_exception.Equals("Jaguar.JaguarException")) {
                            Jaguar.JaguarException _e = JaguarExceptionHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // A single boolean makes up the normal reply.
                    System.Boolean _result = _is.readBoolean();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// erase method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void erase(System.String p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // erase sends just the one string.
                    _os.writeString(p1);

                    con.invoke(this, "erase", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            // UpdateError is the only declared exception.
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// exceptions method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String[] exceptions(System.String p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // exceptions sends one string and expects a string sequence back.
                    _os.writeString(p1);

                    con.invoke(this, "exceptions", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is the only user exception declared for this operation.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The result is rebuilt from a count and that many strings. A count of 0
                    // returns an empty array, so callers never get null from a normal reply.
                    System.String[] _result = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        _result[_i__] = _is.readString();
                    }

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// exists method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public bool exists(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // exists sends two strings.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "exists", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    // No user exception is declared for exists, so any exception type at all is
                    // turned into the connection's system exception.
                    if (_exception != null) {
                    throw con.getSystemException();
                    }
                    // The normal reply is one boolean.
                    System.Boolean _result = _is.readBoolean();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// files method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String[] files(System.String p1, System.String p2, System.String[] p3, Jaguar.ListHolder p4)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // files writes p1, p2, the sequence p3 and then the holder's current sequence,
                    // in that order.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    string[] _arr__ = p3;
                    if (_arr__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr__[_i__]);
                        }
                    }
                    // Reading p4.value requires a non-null holder. A null value inside it is sent
                    // as an empty sequence.
                    string[] _arr2__ = p4.value;
                    if (_arr2__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr2__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr2__[_i__]);
                        }
                    }

                    con.invoke(this, "files", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is the single declared exception for files.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The return value comes first in the reply: its count and strings are read
                    // before the holder's sequence.
                    System.String[] _result = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        _result[_i__] = _is.readString();
                    }
                    // A second count-prefixed sequence follows the result and becomes the holder's
                    // new value.
                    System.String[] _arr3__ = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _arr3__.Length; _i__++) {
                        _arr3__[_i__] = _is.readString();
                    }
                    // Assigned only after both sequences have been read, so a failure partway
                    // through leaves p4 as the caller passed it.
                    p4.value = _arr3__;

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// get method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.Byte[] get(System.String p1, System.Int32 p2, System.Int32 p3)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // get sends a string followed by two 32-bit integers, p2 then p3.
                    _os.writeString(p1);
                    _os.writeInt(p2);
                    _os.writeInt(p3);

                    con.invoke(this, "get", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is the declared exception for get.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The result is read as a single byte sequence by readByteArray, not element
                    // by element as the string sequences are.
                    System.Byte[] _result = _is.readByteArray();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// getCurrentVersion method<br/> 
    /// Returns the current version of the entity identified by NAME. 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String getCurrentVersion(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // getCurrentVersion sends two strings.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "getCurrentVersion", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // JaguarException is decoded and thrown; other exception names become the
                        // system exception.
                        if (_exception.Equals("Jaguar.JaguarException")) {
                            Jaguar.JaguarException _e = JaguarExceptionHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The normal reply is a single string, returned as read.
                    System.String _result = _is.readString();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// getID method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String getID()
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    // getID takes no arguments, so no output stream is fetched and invoke follows
                    // directly after connecting.
                    con.invoke(this, "getID", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                    // No user exception is declared; any exception type becomes the system
                    // exception.
                    throw con.getSystemException();
                    }
                    // One string forms the whole normal reply.
                    System.String _result = _is.readString();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// install method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public bool install(System.String p1, System.String p2, System.String p3, System.String p4)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // install writes four strings, p1 to p4, in parameter order.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    _os.writeString(p3);
                    _os.writeString(p4);

                    con.invoke(this, "install", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // UpdateError is the only declared exception for install.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // A boolean result follows on a normal reply.
                    System.Boolean _result = _is.readBoolean();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// interfaces method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String[] interfaces(System.String p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // interfaces sends one string.
                    _os.writeString(p1);

                    con.invoke(this, "interfaces", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is decoded and thrown for this operation.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The returned string sequence is count-prefixed, as in exceptions and
                    // operations.
                    System.String[] _result = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        _result[_i__] = _is.readString();
                    }

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// isEntityNameAdmissible method<br/> 
    /// Returns False if the given NAME exists in the repository, 
    /// or is on the blacklist. 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.Boolean isEntityNameAdmissible(System.String p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // isEntityNameAdmissible sends a single string.
                    _os.writeString(p1);

                    con.invoke(this, "isEntityNameAdmissible", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                    // No user exception is declared, so every exception type goes through
                    // getSystemException.
                    throw con.getSystemException();
                    }
                    // The answer is one boolean read from the reply.
                    System.Boolean _result = _is.readBoolean();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// isInternalEntity method<br/> 
    /// Returns true iff NAME is controlled by the system, and hence can only be removed or 
    /// modifed by the system. In a multi Repository environment, the current Repository determines 
    /// whether or not the entity is internally controlled through the VERSION associated with 
    /// it. If the version is one of the internal controlled versions, or if the version is 
    /// NULL, the entity is considered internal. 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.Boolean isInternalEntity(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // isInternalEntity sends p1 and then p2.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "isInternalEntity", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is the declared exception here.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The normal reply is a single boolean.
                    System.Boolean _result = _is.readBoolean();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// items method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String[][] items(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // items sends two strings and gets a nested string sequence back.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "items", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is the only user exception for items.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The reply is a sequence of string sequences. An outer count comes first, and
                    // each row has its own count and strings. For example, 2, 1, "a", 2, "b", "c"
                    // yields [["a"], ["b","c"]]. Rows may differ in length, and an empty row is an
                    // empty array, not null.
                    System.String[][] _result = new System.String[_is.readInt()][];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        System.String[] _arr__ = new System.String[_is.readInt()];
                        for (int _j__ = 0; _j__ < _arr__.Length; _j__++) {
                            _arr__[_j__] = _is.readString();
                        }
                        // Each row is stored only after all its strings have been read, so the
                        // outer array is filled in reply order.
                        _result[_i__] = _arr__;
                    }

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// listVersionedEntities method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String[] listVersionedEntities(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // listVersionedEntities sends two strings.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "listVersionedEntities", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // JaguarException is the declared exception, as for the other version
                        // operations.
                        if (_exception.Equals("Jaguar.JaguarException")) {
                            Jaguar.JaguarException _e = JaguarExceptionHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // A flat, count-prefixed string sequence is returned.
                    System.String[] _result = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        _result[_i__] = _is.readString();
                    }

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// listVersions method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String[][] listVersions(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // listVersions sends two strings.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "listVersions", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // JaguarException is decoded and thrown; other names become the system
                        // exception.
                        if (_exception.Equals("Jaguar.JaguarException")) {
                            Jaguar.JaguarException _e = JaguarExceptionHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // Same nested layout as items: an outer count, then each row's count and
                    // strings. A reply of 1, 0 gives one empty row.
                    System.String[][] _result = new System.String[_is.readInt()][];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        System.String[] _arr__ = new System.String[_is.readInt()];
                        for (int _j__ = 0; _j__ < _arr__.Length; _j__++) {
                            _arr__[_j__] = _is.readString();
                        }
                        _result[_i__] = _arr__;
                    }

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// lookup method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public Jaguar.Property[] lookup(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // lookup sends two strings, in the same order as the first two arguments of
                    // define.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "lookup", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is the declared exception for lookup.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The Property sequence is read as a count followed by that many elements
                    // decoded by PropertyHelper.read, the reverse of the layout define writes.
                    Jaguar.Property[] _result = new Jaguar.Property[_is.readInt()];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        _result[_i__] = PropertyHelper.read(_is);
                    }

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// lookupIDL method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String lookupIDL(System.String p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // lookupIDL sends one string.
                    _os.writeString(p1);

                    con.invoke(this, "lookupIDL", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        if (_exception.Equals("Jaguar.LookupError")) {
                            // LookupError is decoded and thrown.
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The IDL text comes back as a single string.
                    System.String _result = _is.readString();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// move method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void move(System.String p1, System.String p2, System.String p3)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // move sends three strings, p1 to p3, with the same wire shape as copy.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    _os.writeString(p3);

                    con.invoke(this, "move", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // UpdateError is the only declared exception for move.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// operations method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String[] operations(System.String p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // operations sends one string.
                    _os.writeString(p1);

                    con.invoke(this, "operations", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is the declared exception.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The result is a count-prefixed string sequence; a count of 0 gives an empty
                    // array.
                    System.String[] _result = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        _result[_i__] = _is.readString();
                    }

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// parameters method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String[][] parameters(System.String p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // parameters sends one string and expects nested sequences back.
                    _os.writeString(p1);

                    con.invoke(this, "parameters", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is decoded and thrown.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // Same nested row layout as items and listVersions: outer count, then per-row
                    // counts and strings.
                    System.String[][] _result = new System.String[_is.readInt()][];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        System.String[] _arr__ = new System.String[_is.readInt()];
                        for (int _j__ = 0; _j__ < _arr__.Length; _j__++) {
                            _arr__[_j__] = _is.readString();
                        }
                        _result[_i__] = _arr__;
                    }

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// put method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void put(System.String p1, System.Int32 p2, System.Byte[] p3, System.Boolean p4)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // put writes a string, a 32-bit integer, the byte sequence and then a boolean,
                    // in that order; the receiver reads them positionally.
                    _os.writeString(p1);
                    _os.writeInt(p2);
                    // The bytes go out as one sequence through writeByteArray, matching
                    // readByteArray in get.
                    _os.writeByteArray(p3);
                    _os.writeBoolean(p4);

                    con.invoke(this, "put", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // UpdateError is the only declared exception for put.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// rebindCluster method<br/> 
    /// Get the new cluster (if any) the specified objects have been moved to 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void rebindCluster(System.String p1, System.String[] p2, Jaguar.ListHolder p3)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // rebindCluster writes p1, the sequence p2, and then the holder's current
                    // sequence.
                    _os.writeString(p1);
                    string[] _arr__ = p2;
                    if (_arr__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr__[_i__]);
                        }
                    }
                    // The holder p3 is both sent and refilled, so it must not be null; a null
                    // value inside it is sent as count 0.
                    string[] _arr2__ = p3.value;
                    if (_arr2__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr2__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr2__[_i__]);
                        }
                    }

                    con.invoke(this, "rebindCluster", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // No user exception is declared for rebindCluster, so every exception name
                        // goes through getSystemException.
                        throw con.getSystemException();
                    }
                    // The method returns nothing itself; the only value in a normal reply is the
                    // holder's new sequence.
                    System.String[] _arr3__ = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _arr3__.Length; _i__++) {
                        _arr3__[_i__] = _is.readString();
                    }
                    // The holder is overwritten only after its sequence has been read completely.
                    p3.value = _arr3__;

                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// remove method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void remove(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // remove sends two strings.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "remove", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // UpdateError is decoded and thrown; any other exception name becomes the
                        // system exception.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// removeDeployedFiles method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void removeDeployedFiles(System.String p1, System.Boolean p2, Jaguar.ListHolder p3)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // removeDeployedFiles writes a string, a boolean and then the holder's
                    // sequence.
                    _os.writeString(p1);
                    _os.writeBoolean(p2);
                    // p3 must not be null, because its value is read before anything is sent.
                    string[] _arr__ = p3.value;
                    if (_arr__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr__[_i__]);
                        }
                    }

                    con.invoke(this, "removeDeployedFiles", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is the declared exception for this operation.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The holder's new sequence is the whole normal reply; the method itself
                    // returns void.
                    System.String[] _arr2__ = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _arr2__.Length; _i__++) {
                        _arr2__[_i__] = _is.readString();
                    }
                    // The assignment replaces the caller's array only on a successful reply.
                    p3.value = _arr2__;

                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// removeIDL method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void removeIDL(System.String p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // removeIDL sends one string.
                    _os.writeString(p1);

                    con.invoke(this, "removeIDL", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // UpdateError is the only declared exception.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// restoreLatestVersion method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public bool restoreLatestVersion(System.String p1, System.String p2)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // restoreLatestVersion sends two strings.
                    _os.writeString(p1);
                    _os.writeString(p2);

                    con.invoke(this, "restoreLatestVersion", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // JaguarException is the declared exception, as for the other version
                        // operations.
                        if (_exception.Equals("Jaguar.JaguarException")) {
                            Jaguar.JaguarException _e = JaguarExceptionHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // A single boolean is returned.
                    System.Boolean _result = _is.readBoolean();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// restoreVersion method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public bool restoreVersion(System.String p1, System.String p2, System.Int32 p3, System.Int32 p4)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // restoreVersion has the same layout as deleteVersion: two strings followed by
                    // the 32-bit integers p3 and p4.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    _os.writeInt(p3);
                    _os.writeInt(p4);

                    con.invoke(this, "restoreVersion", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // JaguarException is decoded and thrown.
                        if (_exception.Equals("Jaguar.JaguarException")) {
                            Jaguar.JaguarException _e = JaguarExceptionHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The normal reply is one boolean.
                    System.Boolean _result = _is.readBoolean();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// roles method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String[] roles(System.String p1, System.String p2, System.String[] p3, Jaguar.ListHolder p4)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // roles has the same request shape as files: two strings, the sequence p3,
                    // then the holder's sequence.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    string[] _arr__ = p3;
                    if (_arr__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr__[_i__]);
                        }
                    }
                    // p4 must not be null, because its value is read here before the request is
                    // sent.
                    string[] _arr2__ = p4.value;
                    if (_arr2__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr2__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr2__[_i__]);
                        }
                    }

                    con.invoke(this, "roles", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // LookupError is the declared exception for roles.
                        if (_exception.Equals("Jaguar.LookupError")) {
                            Jaguar.LookupError _e = LookupErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The returned sequence comes first in the reply, before the holder's
                    // sequence.
                    System.String[] _result = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _result.Length; _i__++) {
                        _result[_i__] = _is.readString();
                    }
                    // The second count-prefixed sequence becomes the new content of p4.
                    System.String[] _arr3__ = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _arr3__.Length; _i__++) {
                        _arr3__[_i__] = _is.readString();
                    }
                    // Set only after both sequences have been read, so p4 is left untouched
                    // whenever the call throws.
                    p4.value = _arr3__;

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// saveIDL method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void saveIDL(System.Boolean p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // saveIDL's entire request is a single boolean.
                    _os.writeBoolean(p1);

                    con.invoke(this, "saveIDL", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // UpdateError is the only declared exception.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// saveMajorVersion method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String saveMajorVersion(System.String p1, System.String p2, System.String p3)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // saveMajorVersion sends three strings, p1 to p3.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    _os.writeString(p3);

                    con.invoke(this, "saveMajorVersion", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // JaguarException is decoded and thrown.
                        if (_exception.Equals("Jaguar.JaguarException")) {
                            Jaguar.JaguarException _e = JaguarExceptionHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The normal reply is one string.
                    System.String _result = _is.readString();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// saveMinorVersion method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String saveMinorVersion(System.String p1, System.String p2, System.String p3)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // saveMinorVersion has the same wire shape as saveMajorVersion; only the
                    // operation name passed to invoke differs.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    _os.writeString(p3);

                    con.invoke(this, "saveMinorVersion", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // JaguarException is the declared exception.
                        if (_exception.Equals("Jaguar.JaguarException")) {
                            Jaguar.JaguarException _e = JaguarExceptionHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // One string forms the normal reply.
                    System.String _result = _is.readString();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// sync method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public void sync(System.String p1, System.String p2, System.String[] p3, Jaguar.ListHolder p4)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // sync writes two strings, the sequence p3, then the holder's current
                    // sequence.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    string[] _arr__ = p3;
                    if (_arr__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr__[_i__]);
                        }
                    }
                    // The holder must not be null; its value is read and sent before invoke.
                    string[] _arr2__ = p4.value;
                    if (_arr2__ == null) {
                        _os.writeInt(0);
                    } else {
                        int _len__ = _arr2__.Length;
                        _os.writeInt(_len__);
                        for (int _i__ = 0; _i__ < _len__; _i__++) {
                            _os.writeString(_arr2__[_i__]);
                        }
                    }

                    con.invoke(this, "sync", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // sync declares no user exception, so any exception name becomes the
                        // system exception.
                        throw con.getSystemException();
                    }
                    // The holder's new sequence is the only value read on a normal reply.
                    System.String[] _arr3__ = new System.String[_is.readInt()];
                    for (int _i__ = 0; _i__ < _arr3__.Length; _i__++) {
                        _arr3__[_i__] = _is.readString();
                    }
                    // p4 is replaced only after the full sequence has been read.
                    p4.value = _arr3__;

                    return;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// type method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public System.String type(System.String p1)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // type sends one string.
                    _os.writeString(p1);

                    con.invoke(this, "type", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                    // No user exception is declared; every exception type goes through
                    // getSystemException.
                    throw con.getSystemException();
                    }
                    // The result is a single string.
                    System.String _result = _is.readString();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }

    /// <summary>
    /// uninstall method<br/> 
     /// Operation defined by CORBA IDL.<br/>
    /// </summary>
        public bool uninstall(System.String p1, System.String p2, System.String p3, System.String p4, System.Boolean p5)
        {
            object key = _getRequestKey();

            for (int retryCount = 0; ; retryCount++) {
                Connection con = null;

                try {
                    con = _connect();

                    CdrOutputStream _os = con.getOutputStream();
                    // uninstall writes four strings followed by the boolean p5; this is install's
                    // layout plus the trailing boolean.
                    _os.writeString(p1);
                    _os.writeString(p2);
                    _os.writeString(p3);
                    _os.writeString(p4);
                    _os.writeBoolean(p5);

                    con.invoke(this, "uninstall", key, retryCount);
                    con.forget(key);

                    CdrInputStream _is = con.getInputStream();
                    String _exception = con.getExceptionType();

                    if (_exception != null) {
                        // UpdateError is the only declared exception for uninstall.
                        if (_exception.Equals("Jaguar.UpdateError")) {
                            Jaguar.UpdateError _e = UpdateErrorHelper.read(_is);
                            throw _e;
                        } else {
                        throw con.getSystemException();
                         }
                    }
                    // The boolean result is read only after the exception check has passed.
                    System.Boolean _result = _is.readBoolean();

                    return _result;
                } catch(RetryInvokeException ie) {
                         
						// As in every method, the fourth failed attempt rethrows the cause, and
						// earlier failures reset the end point and loop.
						if (retryCount==3) {
                             throw ie.getCause();
                        } else {
                              _setLastGoodEndPoint(null);
                        }  
				} finally {
                        if (con != null) con.close();
                    }
                }
            }
    }

}
