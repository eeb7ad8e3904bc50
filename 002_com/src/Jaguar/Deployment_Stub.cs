/*
 * Client-side proxy that turns each Deployment call into a remote request over a Connection
 * obtained from _connect. Every method follows one sequence: take a request key once, then in a
 * loop open a connection and marshal the arguments in declaration order. Arrays go out as a count
 * followed by their elements, and holders by their current value. The method then invokes the
 * named operation and reads either an exception or the return value followed by the updated holder
 * values. A RetryInvokeException restarts the loop with a freshly marshalled request, up to four
 * attempts in all; any other exception leaves the method once the finally block has closed the
 * connection.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;

namespace Jaguar{
    /// \brief
    /// Client stub implementation for interface Jaguar.Deployment.
    public  class Deployment_Stub : ObjectRef, Deployment {
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool compile(string[] dependencies, string[] src, StringHolder classpath) {
            // The key is taken once, before the loop, so every attempt of this call passes the
            // same key to invoke and forget.
            object requestKey = _getRequestKey();
            // Counts failed attempts. It is also passed to invoke, so the attempts go out numbered
            // 0, 1, 2 and 3.
            int retry = 0;
            do {
                Connection c = null;
                try {
                    // A new connection and output stream are obtained on every pass, so on a retry
                    // all arguments are marshalled again from the caller's values rather than
                    // resent from an earlier buffer.
                    c = _connect();
                    CdrOutputStream  _out = c.getOutputStream();
                    /* dependencies */
string[] valueOf_dependencies = dependencies;
// A null array is sent as a zero count, the same bytes as an empty array, so the server cannot
// tell the two apart: null and new string[0] both produce the single int 0.
if(valueOf_dependencies == null){
    _out.writeInt(0);
} else {
    // A non-null array is sent as its length followed by each element in index order. For example
    // {"a.jar","b.jar"} becomes 2, "a.jar", "b.jar". Elements are handed to writeString as they
    // are.
    int valueOf_dependencies_len = valueOf_dependencies.Length;
    _out.writeInt(valueOf_dependencies_len);
    for(int i0 = 0 ; i0 < valueOf_dependencies_len ; i0++){
        _out.writeString(valueOf_dependencies[i0]);
    }
}
/* src */
string[] valueOf_src = src;
if(valueOf_src == null){
    _out.writeInt(0);
} else {
    int valueOf_src_len = valueOf_src.Length;
    _out.writeInt(valueOf_src_len);
    for(int i0 = 0 ; i0 < valueOf_src_len ; i0++){
        _out.writeString(valueOf_src[i0]);
    }
}
/* classpath */
_out.writeString(classpath.value);

                    // By now classpath.value has been written as the last argument, so the
                    // classpath holder must not be null. If it is, a NullReferenceException is
                    // thrown before invoke, and the finally block closes the connection. The
                    // operation name must match the server's name exactly.
                    c.invoke(this, "compile", requestKey, retry);
                    // forget receives the same key right after invoke returns, before the reply
                    // stream or exception type is examined.
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    // compile has no user exception, so any reported exception type, whatever its
                    // name, is replaced by the connection's system exception and thrown. The catch
                    // below handles only RetryInvokeException, so anything else leaves the method
                    // after finally closes the connection.
                    if(exceptionType != null) {
                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* classpath */
classpath.value = _in.readString();

                    // The reply is read in a fixed order: first the boolean result, then the new
                    // classpath string. This order must mirror the server's writes. Returning here
                    // skips the retry increment, and finally still closes the connection.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    // Worked case: attempts run with retry 0, 1, 2 and 3, and only a failure at
                    // retry 3 rethrows. The call therefore makes at most four invocations, and the
                    // caller then receives the exception's cause rather than the
                    // RetryInvokeException itself.
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    // Before looping back to _connect, the recorded last good endpoint is set to
                    // null.
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        // Runs on every exit path, whether a return, a thrown exception or a
                        // retry, so each attempt closes its own connection. c is still null only
                        // when _connect itself threw.
                        c.close();
                    }
                }
                // Reached only after a RetryInvokeException caught below the limit; success and
                // other exceptions leave the loop earlier.
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool compileGeneratedFiles(string entityJar, string entityClassPath, string[] dependencies, StringHolder classpath, ListHolder entryNames) {
            // Uses the same key, retry and close scheme as compile. What differs is the arguments:
            // two strings, an input array, and the classpath and entryNames holders, both of which
            // are sent and then replaced from the reply.
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    CdrOutputStream  _out = c.getOutputStream();
                    /* entityJar */
_out.writeString(entityJar);
/* entityClassPath */
_out.writeString(entityClassPath);
/* dependencies */
string[] valueOf_dependencies = dependencies;
if(valueOf_dependencies == null){
    _out.writeInt(0);
} else {
    int valueOf_dependencies_len = valueOf_dependencies.Length;
    _out.writeInt(valueOf_dependencies_len);
    for(int i0 = 0 ; i0 < valueOf_dependencies_len ; i0++){
        _out.writeString(valueOf_dependencies[i0]);
    }
}
/* classpath */
_out.writeString(classpath.value);
/* entryNames */
string[] valueOf_entryNames = entryNames.value;
// The entryNames holder itself must be non-null, but its value may be null. A null value is sent
// as count 0, exactly like an empty list.
if(valueOf_entryNames == null){
    _out.writeInt(0);
} else {
    int valueOf_entryNames_len = valueOf_entryNames.Length;
    _out.writeInt(valueOf_entryNames_len);
    for(int i0 = 0 ; i0 < valueOf_entryNames_len ; i0++){
        _out.writeString(valueOf_entryNames[i0]);
    }
}

                    // Like compile, this operation handles no user exception: any reported
                    // exception type becomes the system exception.
                    c.invoke(this, "compileGeneratedFiles", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* classpath */
classpath.value = _in.readString();
/* entryNames */
int entryNames_len = _in.readInt();
// A new array sized by the count read from the reply replaces the holder's value, so any array the
// caller passed in is left unmodified. A count of 0 yields an empty array, never null, and a
// negative count makes the allocation throw OverflowException.
string[] entryNames_tmp = new string[entryNames_len];
for(int i0 = 0 ; i0 < entryNames_len ; i0++){
    entryNames_tmp[i0] = _in.readString();
}
// The holder is assigned only after all elements are read, so a failure partway through leaves the
// caller's original array in place.
entryNames.value = entryNames_tmp;

                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool configureWithXML(string command, Property[] properties, StringHolder output) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    CdrOutputStream  _out = c.getOutputStream();
                    /* command */
_out.writeString(command);
/* properties */
Property[] valueOf_properties = properties;
// Each Property is encoded by PropertyHelper.write, in array order, after the count. The layout of
// each element is defined by that helper, not here.
if(valueOf_properties == null){
    _out.writeInt(0);
} else {
    int valueOf_properties_len = valueOf_properties.Length;
    _out.writeInt(valueOf_properties_len);
    for(int i0 = 0 ; i0 < valueOf_properties_len ; i0++){
        PropertyHelper.write(_out, valueOf_properties[i0]);
    }
}
/* output */
_out.writeString(output.value);

                    c.invoke(this, "configureWithXML", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      // Unlike compile, this operation declares JaguarException. When the reported
                      // type equals that exact string, case-sensitively, the exception's fields
                      // are decoded from the reply stream and the typed exception is thrown. Any
                      // other type falls through to the system exception below.
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        // The exception body takes the place of the normal result in the reply, so the boolean and
        // output are never read on this path.
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* output */
output.value = _in.readString();

                    // output is overwritten only on success, because an exception is thrown before
                    // reaching it. On any failure the holder keeps the value the caller sent.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool createXMLConfigFile(string entityJAR, string resourceJAR, Property[] properties, StringHolder componentName, StringHolder componentVersion) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    // Arguments are sent in this order: entityJAR, resourceJAR, the properties
                    // array, componentName.value and componentVersion.value. Neither holder may be
                    // null.
                    CdrOutputStream  _out = c.getOutputStream();
                    /* entityJAR */
_out.writeString(entityJAR);
/* resourceJAR */
_out.writeString(resourceJAR);
/* properties */
Property[] valueOf_properties = properties;
// A null properties array is sent as count 0, like an empty one.
if(valueOf_properties == null){
    _out.writeInt(0);
} else {
    int valueOf_properties_len = valueOf_properties.Length;
    _out.writeInt(valueOf_properties_len);
    for(int i0 = 0 ; i0 < valueOf_properties_len ; i0++){
        PropertyHelper.write(_out, valueOf_properties[i0]);
    }
}
/* componentName */
_out.writeString(componentName.value);
/* componentVersion */
_out.writeString(componentVersion.value);

                    c.invoke(this, "createXMLConfigFile", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      // Same typed-exception dispatch as configureWithXML: only the exact name
                      // Jaguar.JaguarException is decoded from the reply, and everything else
                      // becomes a system exception.
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* componentName */
componentName.value = _in.readString();
/* componentVersion */
componentVersion.value = _in.readString();

                    // After the boolean, componentName and componentVersion are read back in the
                    // order they were sent. Both holders are overwritten on success and left
                    // untouched when an exception is thrown.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool deleteTemporaryFile(string fileName) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    // The request carries only the file name, and the reply carries only a
                    // boolean, so no holders are updated.
                    CdrOutputStream  _out = c.getOutputStream();
                    /* fileName */
_out.writeString(fileName);

                    c.invoke(this, "deleteTemporaryFile", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    // A JaguarException reported by the server reaches the caller as a typed
                    // exception and is not retried, since only RetryInvokeException restarts the
                    // loop.
                    if(exceptionType != null) {
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();

                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool deployEntity(string xmlConfigFile, Property[] properties, StringHolder componentName) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    // The request consists of xmlConfigFile, the properties array and the current
                    // componentName.value. The componentName holder must be non-null before
                    // anything is sent.
                    CdrOutputStream  _out = c.getOutputStream();
                    /* xmlConfigFile */
_out.writeString(xmlConfigFile);
/* properties */
Property[] valueOf_properties = properties;
if(valueOf_properties == null){
    _out.writeInt(0);
} else {
    int valueOf_properties_len = valueOf_properties.Length;
    _out.writeInt(valueOf_properties_len);
    for(int i0 = 0 ; i0 < valueOf_properties_len ; i0++){
        PropertyHelper.write(_out, valueOf_properties[i0]);
    }
}
/* componentName */
_out.writeString(componentName.value);

                    c.invoke(this, "deployEntity", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* componentName */
componentName.value = _in.readString();

                    // componentName.value is replaced by the reply string only when no exception
                    // was reported.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool exportEntity(string entityJar, string xmlConfigFile, Property[] properties, StringHolder componentName, StringHolder componentVersion) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    // Argument order is entityJar, xmlConfigFile, properties, componentName and
                    // componentVersion. The server decodes them positionally, so reordering any of
                    // these writes breaks the call.
                    CdrOutputStream  _out = c.getOutputStream();
                    /* entityJar */
_out.writeString(entityJar);
/* xmlConfigFile */
_out.writeString(xmlConfigFile);
/* properties */
Property[] valueOf_properties = properties;
if(valueOf_properties == null){
    _out.writeInt(0);
} else {
    int valueOf_properties_len = valueOf_properties.Length;
    _out.writeInt(valueOf_properties_len);
    for(int i0 = 0 ; i0 < valueOf_properties_len ; i0++){
        PropertyHelper.write(_out, valueOf_properties[i0]);
    }
}
/* componentName */
_out.writeString(componentName.value);
/* componentVersion */
_out.writeString(componentVersion.value);

                    // Because marshalling sits inside the loop, a retry resends the holders'
                    // current values. Those values are unchanged between attempts, since holders
                    // are only written after a successful reply.
                    c.invoke(this, "exportEntity", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* componentName */
componentName.value = _in.readString();
/* componentVersion */
componentVersion.value = _in.readString();

                    // On success componentName and componentVersion receive the server's values,
                    // in that order, after the boolean result.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool generateSkeletons(string entityJar, string destDir, Property[] properties, StringHolder resultStr) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    // generateSkeletons, generateStubs and generateStubsAndSkeletons marshal the
                    // same argument list (entityJar, destDir, properties, resultStr) and read the
                    // same reply, a boolean then a string. Only the operation name passed to
                    // invoke differs.
                    CdrOutputStream  _out = c.getOutputStream();
                    /* entityJar */
_out.writeString(entityJar);
/* destDir */
_out.writeString(destDir);
/* properties */
Property[] valueOf_properties = properties;
if(valueOf_properties == null){
    _out.writeInt(0);
} else {
    int valueOf_properties_len = valueOf_properties.Length;
    _out.writeInt(valueOf_properties_len);
    for(int i0 = 0 ; i0 < valueOf_properties_len ; i0++){
        PropertyHelper.write(_out, valueOf_properties[i0]);
    }
}
/* resultStr */
_out.writeString(resultStr.value);

                    // The operation name string is the only thing that routes this request
                    // differently from generateStubs and generateStubsAndSkeletons.
                    c.invoke(this, "generateSkeletons", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* resultStr */
resultStr.value = _in.readString();

                    // resultStr.value is replaced by the reply string on success and is otherwise
                    // kept as sent.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool generateStubs(string entityJar, string destDir, Property[] properties, StringHolder resultStr) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    CdrOutputStream  _out = c.getOutputStream();
                    /* entityJar */
_out.writeString(entityJar);
/* destDir */
_out.writeString(destDir);
/* properties */
Property[] valueOf_properties = properties;
if(valueOf_properties == null){
    _out.writeInt(0);
} else {
    int valueOf_properties_len = valueOf_properties.Length;
    _out.writeInt(valueOf_properties_len);
    for(int i0 = 0 ; i0 < valueOf_properties_len ; i0++){
        PropertyHelper.write(_out, valueOf_properties[i0]);
    }
}
/* resultStr */
_out.writeString(resultStr.value);

                    // Sends the same argument list as generateSkeletons, with only the operation
                    // name changed.
                    c.invoke(this, "generateStubs", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* resultStr */
resultStr.value = _in.readString();

                    // Returns the boolean result after replacing resultStr.value from the reply.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool generateStubsAndSkeletons(string entityJar, string destDir, Property[] properties, StringHolder resultStr) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    CdrOutputStream  _out = c.getOutputStream();
                    /* entityJar */
_out.writeString(entityJar);
/* destDir */
_out.writeString(destDir);
/* properties */
Property[] valueOf_properties = properties;
if(valueOf_properties == null){
    _out.writeInt(0);
} else {
    int valueOf_properties_len = valueOf_properties.Length;
    _out.writeInt(valueOf_properties_len);
    for(int i0 = 0 ; i0 < valueOf_properties_len ; i0++){
        PropertyHelper.write(_out, valueOf_properties[i0]);
    }
}
/* resultStr */
_out.writeString(resultStr.value);

                    // Same argument and reply layout as the two methods above, under its own
                    // operation name.
                    c.invoke(this, "generateStubsAndSkeletons", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* resultStr */
resultStr.value = _in.readString();

                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool generateTlbReg(string typelibProperties, string typelibLocation, Property[] resourceProperties, ListHolder argsForTypeLib, ListHolder dependencies, ListHolder entityNames, StringHolder output) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    // Sends two strings, then four sequences and the output string. The sequences
                    // are resourceProperties as Property records, then argsForTypeLib,
                    // dependencies and entityNames as strings. The three list holders and output
                    // are inout.
                    CdrOutputStream  _out = c.getOutputStream();
                    /* typelibProperties */
_out.writeString(typelibProperties);
/* typelibLocation */
_out.writeString(typelibLocation);
/* resourceProperties */
Property[] valueOf_resourceProperties = resourceProperties;
if(valueOf_resourceProperties == null){
    _out.writeInt(0);
} else {
    int valueOf_resourceProperties_len = valueOf_resourceProperties.Length;
    _out.writeInt(valueOf_resourceProperties_len);
    for(int i0 = 0 ; i0 < valueOf_resourceProperties_len ; i0++){
        PropertyHelper.write(_out, valueOf_resourceProperties[i0]);
    }
}
/* argsForTypeLib */
string[] valueOf_argsForTypeLib = argsForTypeLib.value;
// Each list holder must be non-null, while its value may be null and is then sent as count 0.
if(valueOf_argsForTypeLib == null){
    _out.writeInt(0);
} else {
    int valueOf_argsForTypeLib_len = valueOf_argsForTypeLib.Length;
    _out.writeInt(valueOf_argsForTypeLib_len);
    for(int i0 = 0 ; i0 < valueOf_argsForTypeLib_len ; i0++){
        _out.writeString(valueOf_argsForTypeLib[i0]);
    }
}
/* dependencies */
string[] valueOf_dependencies = dependencies.value;
if(valueOf_dependencies == null){
    _out.writeInt(0);
} else {
    int valueOf_dependencies_len = valueOf_dependencies.Length;
    _out.writeInt(valueOf_dependencies_len);
    for(int i0 = 0 ; i0 < valueOf_dependencies_len ; i0++){
        _out.writeString(valueOf_dependencies[i0]);
    }
}
/* entityNames */
string[] valueOf_entityNames = entityNames.value;
if(valueOf_entityNames == null){
    _out.writeInt(0);
} else {
    int valueOf_entityNames_len = valueOf_entityNames.Length;
    _out.writeInt(valueOf_entityNames_len);
    for(int i0 = 0 ; i0 < valueOf_entityNames_len ; i0++){
        _out.writeString(valueOf_entityNames[i0]);
    }
}
/* output */
_out.writeString(output.value);

                    // The reply mirrors the request's inout part: a boolean, then argsForTypeLib,
                    // dependencies and entityNames, each as a count plus strings, then output.
                    c.invoke(this, "generateTlbReg", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* argsForTypeLib */
int argsForTypeLib_len = _in.readInt();
// Each list is decoded into a fresh array before being assigned. For example a reply count of 2
// followed by "x", "y" sets argsForTypeLib.value to {"x","y"}, regardless of what was sent.
string[] argsForTypeLib_tmp = new string[argsForTypeLib_len];
for(int i0 = 0 ; i0 < argsForTypeLib_len ; i0++){
    argsForTypeLib_tmp[i0] = _in.readString();
}
argsForTypeLib.value = argsForTypeLib_tmp;
/* dependencies */
int dependencies_len = _in.readInt();
string[] dependencies_tmp = new string[dependencies_len];
for(int i0 = 0 ; i0 < dependencies_len ; i0++){
    dependencies_tmp[i0] = _in.readString();
}
dependencies.value = dependencies_tmp;
/* entityNames */
int entityNames_len = _in.readInt();
string[] entityNames_tmp = new string[entityNames_len];
for(int i0 = 0 ; i0 < entityNames_len ; i0++){
    entityNames_tmp[i0] = _in.readString();
}
// All three list holders receive new arrays only after their earlier lists decoded successfully. A
// decode failure in a later list leaves that list's holder, and every one after it, at the value
// sent.
entityNames.value = entityNames_tmp;
/* output */
output.value = _in.readString();

                    // output is the last field of the reply and is assigned just before the result
                    // is returned.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public bool getJavaExtensionNames(ListHolder extensionList) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    CdrOutputStream  _out = c.getOutputStream();
                    /* extensionList */
string[] valueOf_extensionList = extensionList.value;
// extensionList is inout, so its current value is sent even though the reply replaces it. A null
// value goes out as count 0.
if(valueOf_extensionList == null){
    _out.writeInt(0);
} else {
    int valueOf_extensionList_len = valueOf_extensionList.Length;
    _out.writeInt(valueOf_extensionList_len);
    for(int i0 = 0 ; i0 < valueOf_extensionList_len ; i0++){
        _out.writeString(valueOf_extensionList[i0]);
    }
}

                    c.invoke(this, "getJavaExtensionNames", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    // Like compile, this operation has no user exception, so any reported type,
                    // including a JaguarException name, is thrown as the system exception.
                    if(exceptionType != null) {
                      throw c.getSystemException();
                    }
                    /* _result */
bool  _result = _in.readBoolean();
/* extensionList */
int extensionList_len = _in.readInt();
string[] extensionList_tmp = new string[extensionList_len];
for(int i0 = 0 ; i0 < extensionList_len ; i0++){
    extensionList_tmp[i0] = _in.readString();
}
// The holder receives a newly allocated array. An empty reply list gives a zero-length array, not
// null.
extensionList.value = extensionList_tmp;

                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public byte[] getTemporaryFile(string fileName, int begIndex, int endIndex) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    // Sends the file name followed by begIndex and endIndex as two ints,
                    // unchanged. No range check is made here, so a negative or reversed range is
                    // left for the server to handle.
                    CdrOutputStream  _out = c.getOutputStream();
                    /* fileName */
_out.writeString(fileName);
/* begIndex */
_out.writeInt(begIndex);
/* endIndex */
_out.writeInt(endIndex);

                    c.invoke(this, "getTemporaryFile", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    // JaguarException is decoded and thrown as a typed exception; any other
                    // reported type becomes the system exception.
                    if(exceptionType != null) {
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
byte[]  _result = _in.readByteArray();

                    // The return value is the byte array produced by readByteArray. There are no
                    // holders to update.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public string putTemporaryFile(string fileName, string fileType, int fileSize, byte[] data, bool append) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    // Sends fileName, fileType, fileSize, the data bytes via writeByteArray, then
                    // the append flag. fileSize is sent as given and is not compared with
                    // data.Length here.
                    CdrOutputStream  _out = c.getOutputStream();
                    /* fileName */
_out.writeString(fileName);
/* fileType */
_out.writeString(fileType);
/* fileSize */
_out.writeInt(fileSize);
/* data */
_out.writeByteArray(data);
/* append */
_out.writeBoolean(append);

                    // A retry marshals the whole data array again onto the new connection.
                    c.invoke(this, "putTemporaryFile", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      if (exceptionType.Equals("Jaguar.JaguarException")){
                        JaguarException exceptionValue;
        exceptionValue = JaguarExceptionHelper.read(_in);
        throw exceptionValue;
                      }

                      throw c.getSystemException();
                    }
                    /* _result */
string  _result = _in.readString();

                    // Returns the string read from the reply. It is the only reply field, since
                    // every argument is input-only.
                    return _result;
                } catch(RetryInvokeException _ex) {
                    if(retry == 3) {
                        throw _ex.getCause();
                    }
                    _setLastGoodEndPoint(null);
                    // fall through
                } finally {
                    if(c != null) {
                        c.close();
                    }
                }
                retry++;
            } while(true);
        }
    }
}
