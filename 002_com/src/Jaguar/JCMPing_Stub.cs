/*
 * Client proxy for the ping operation. It uses the same loop as the Deployment stubs: one request
 * key, a new connection per attempt, and up to four attempts on RetryInvokeException, with each
 * connection closed in finally.
 */
using com.sybase.iiop.net;
using com.sybase.iiop.net.holders;

namespace Jaguar{
    /// \brief
    /// Client stub implementation for interface Jaguar.JCMPing.
    public  class JCMPing_Stub : ObjectRef, JCMPing {
        /// <summary>
        /// Calls remote service method.
        /// </summary>
        public void ping(string data, string ping_command, string service_name, IntHolder server_status, StringHolder server_message) {
            object requestKey = _getRequestKey();
            int retry = 0;
            do {
                Connection c = null;
                try {
                    c = _connect();
                    // Sends three strings, then the current server_status and server_message
                    // holder values. Both holders must be non-null.
                    CdrOutputStream  _out = c.getOutputStream();
                    /* data */
_out.writeString(data);
/* ping_command */
_out.writeString(ping_command);
/* service_name */
_out.writeString(service_name);
/* server_status */
_out.writeInt(server_status.value);
/* server_message */
_out.writeString(server_message.value);

                    // The retry count goes with the request, so attempts are numbered 0 to 3.
                    c.invoke(this, "ping", requestKey, retry);
                    c.forget(requestKey);
                    CdrInputStream _in = c.getInputStream();
                    /* exceptionType */

                    string exceptionType = c.getExceptionType();
                    if(exceptionType != null) {
                      // ping declares no user exception, so every reported exception type is
                      // thrown as the connection's system exception.
                      throw c.getSystemException();
                    }
                    /* server_status */
server_status.value = _in.readInt();
/* server_message */
server_message.value = _in.readString();

                    // The method returns nothing. Its results are the two holders, which are
                    // overwritten from the reply in order (status as an int, then message) only
                    // when no exception was reported.
                    return;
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
