/*
 * Client proxies for the remote Session, Manager and Factory interfaces, with helper classes that
 * marshal their references. Each stub method gets a request key and opens a connection. It writes
 * its arguments to the output stream in parameter order, invokes the named operation, and checks
 * the reply for a system exception before reading any result. On a RetryInvokeException the loop
 * clears the last good endpoint and tries again, for up to four attempts. The helpers fill blank
 * stubs when reading references from a stream, and narrow wraps plain ObjectRefs so callers get
 * typed proxies.
 */
#pragma warning disable 1591

namespace SessionManager
{
	using System;
	using com.sybase.iiop.net;

	/// <summary>
	/// Its two operations each send one string and get back an untyped ObjectRef, read with
	/// ObjectRefHelper.
	/// </summary>
	public class Session_Stub :  com.sybase.iiop.net.ObjectRef , Session
	{
		public com.sybase.iiop.net.ObjectRef create ( System.String  arg1 )
		{
			Object interceptor_request_key = null;
			// The key is fetched once, before the loop, so every retry of this call reuses it; the
			// attempt number is passed separately as count.
			interceptor_request_key = _getRequestKey ();

			// count numbers the attempts from 0, and the catch rethrows at 3. So failures at 0, 1
			// and 2 each retry, and a fourth failure throws the underlying cause.
			int count = 0;
			while (true) {
			com.sybase.iiop.net.Connection connection = null;
			// The outer try lets finally close the connection on every exit from an attempt: the
			// return, a thrown system exception, the rethrow, or a retry.
			try {
			try {
				connection = _connect ();
				com.sybase.iiop.net.CdrOutputStream _output = connection.getOutputStream();

				// Arguments must be written before invoke, in the order the remote operation reads
				// them.
				_output.writeString(arg1);
				connection.invoke (this, "create", interceptor_request_key, count);
				// forget runs with the same key right after invoke, before the reply is examined.
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				// A non-null exception type means the reply carries a system exception, which is
				// thrown before any result is read.
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
					com.sybase.iiop.net.ObjectRef _result = com.sybase.iiop.net.ObjectRefHelper.read(_input);
					return _result;

			}
			catch (RetryInvokeException e) {
				if (count == 3) throw e.getCause();
				// Clears the remembered endpoint before the next attempt calls _connect again.
				_setLastGoodEndPoint(null);
			}
			} finally { if(connection != null) connection.close(); };
			// Only reached after a retryable failure, since success returns and other failures
			// throw out of the loop.
			count++;
			}

		}

		/// <summary>
		/// Same shape as create; only the operation name sent to invoke differs.
		/// </summary>
		public com.sybase.iiop.net.ObjectRef lookup ( System.String  arg1 )
		{
			Object interceptor_request_key = null;
			interceptor_request_key = _getRequestKey ();

			int count = 0;
			while (true) {
			com.sybase.iiop.net.Connection connection = null;
			try {
			try {
				connection = _connect ();
				com.sybase.iiop.net.CdrOutputStream _output = connection.getOutputStream();

				_output.writeString(arg1);
				connection.invoke (this, "lookup", interceptor_request_key, count);
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
					com.sybase.iiop.net.ObjectRef _result = com.sybase.iiop.net.ObjectRefHelper.read(_input);
					return _result;

			}
			catch (RetryInvokeException e) {
				if (count == 3) throw e.getCause();
				_setLastGoodEndPoint(null);
			}
			} finally { if(connection != null) connection.close(); };
			count++;
			}

		}
		}

	/// <summary>
	/// Static conversions between CDR streams, plain ObjectRefs and the Session interface.
	/// </summary>
	public abstract class SessionHelper { 
		public static Session read( com.sybase.iiop.net.CdrInputStream _input ) {
			// A blank stub is handed to readObjectRef to be filled from the stream, and the
			// returned object is cast to Session.
			Session_Stub _obj = new Session_Stub();
			return (Session) _input.readObjectRef( _obj ) ; 
		}

		public static void write( com.sybase.iiop.net.CdrOutputStream _output, Session _ref ) {
			_output.writeObjectRef( _ref);
		}

		public static Session narrow( com.sybase.iiop.net.ObjectRef _obj ) { 
			// An object that already implements Session comes back unchanged, so narrowing twice
			// never wraps a stub inside a stub.
			if (_obj is Session)
				return (Session) _obj;
			
			Session_Stub stub = new Session_Stub();
			// Otherwise a fresh stub is initialised from the given reference, so calls on it go
			// through Session_Stub's invoke loop.
			stub._init( _obj );
			return stub;
		}
	}

	/// <summary>
	/// Proxy for Manager, with the same connect, invoke and retry loop as Session_Stub.
	/// </summary>
	public class Manager_Stub :  com.sybase.iiop.net.ObjectRef , Manager
	{
		public Session createSession ( System.String  arg1,   System.String  arg2 )
		{
			Object interceptor_request_key = null;
			interceptor_request_key = _getRequestKey ();

			int count = 0;
			while (true) {
			com.sybase.iiop.net.Connection connection = null;
			try {
			try {
				connection = _connect ();
				com.sybase.iiop.net.CdrOutputStream _output = connection.getOutputStream();

				// The two strings go out in order, arg1 first and then arg2.
				_output.writeString(arg1);
				_output.writeString(arg2);
				connection.invoke (this, "createSession", interceptor_request_key, count);
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
					// The reply is read through SessionHelper, so the caller receives a Session
					// proxy instead of a raw ObjectRef.
					Session _result = SessionHelper.read(_input);
					return _result;

			}
			catch (RetryInvokeException e) {
				if (count == 3) throw e.getCause();
				_setLastGoodEndPoint(null);
			}
			} finally { if(connection != null) connection.close(); };
			count++;
			}

		}

		public void ping ( )
		{
			Object interceptor_request_key = null;
			interceptor_request_key = _getRequestKey ();

			int count = 0;
			while (true) {
			com.sybase.iiop.net.Connection connection = null;
			try {
			try {
				connection = _connect ();
				// ping sends no arguments, so no output stream is fetched before invoke.
				connection.invoke (this, "ping", interceptor_request_key, count);
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
					// Reaching here means the reply carried no exception type; there is no result
					// to read.
					return;

			}
			catch (RetryInvokeException e) {
				if (count == 3) throw e.getCause();
				_setLastGoodEndPoint(null);
			}
			} finally { if(connection != null) connection.close(); };
			count++;
			}

		}
		}

	/// <summary>
	/// Mirrors SessionHelper for Manager: read fills a Manager_Stub, and narrow wraps only
	/// references that do not already implement Manager.
	/// </summary>
	public abstract class ManagerHelper { 
		public static Manager read( com.sybase.iiop.net.CdrInputStream _input ) {
			Manager_Stub _obj = new Manager_Stub();
			return (Manager) _input.readObjectRef( _obj ) ; 
		}

		public static void write( com.sybase.iiop.net.CdrOutputStream _output, Manager _ref ) {
			_output.writeObjectRef( _ref);
		}

		public static Manager narrow( com.sybase.iiop.net.ObjectRef _obj ) { 
			if (_obj is Manager)
				return (Manager) _obj;
			
			Manager_Stub stub = new Manager_Stub();
			stub._init( _obj );
			return stub;
		}
	}

	/// <summary>
	/// All three overloads invoke the same remote operation name, create, and differ only in what
	/// they write to the output stream first.
	/// </summary>
	public class Factory_Stub :  com.sybase.iiop.net.ObjectRef , Factory
	{
		public com.sybase.iiop.net.ObjectRef create ( )
		{
			Object interceptor_request_key = null;
			interceptor_request_key = _getRequestKey ();

			int count = 0;
			while (true) {
			com.sybase.iiop.net.Connection connection = null;
			try {
			try {
				connection = _connect ();
				// No arguments are written here, so invoke sends just the operation name, key and
				// attempt number.
				connection.invoke (this, "create", interceptor_request_key, count);
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
					com.sybase.iiop.net.ObjectRef _result = com.sybase.iiop.net.ObjectRefHelper.read(_input);
					return _result;

			}
			catch (RetryInvokeException e) {
				if (count == 3) throw e.getCause();
				_setLastGoodEndPoint(null);
			}
			} finally { if(connection != null) connection.close(); };
			count++;
			}

		}

		public com.sybase.iiop.net.ObjectRef create ( Session  arg1 )
		{
			Object interceptor_request_key = null;
			interceptor_request_key = _getRequestKey ();

			int count = 0;
			while (true) {
			com.sybase.iiop.net.Connection connection = null;
			try {
			try {
				connection = _connect ();
				com.sybase.iiop.net.CdrOutputStream _output = connection.getOutputStream();

				// The session argument is sent as an object reference through SessionHelper.write,
				// not as its state.
				SessionHelper.write(_output, arg1);
				connection.invoke (this, "create", interceptor_request_key, count);
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
					com.sybase.iiop.net.ObjectRef _result = com.sybase.iiop.net.ObjectRefHelper.read(_input);
					return _result;

			}
			catch (RetryInvokeException e) {
				if (count == 3) throw e.getCause();
				_setLastGoodEndPoint(null);
			}
			} finally { if(connection != null) connection.close(); };
			count++;
			}

		}

		public com.sybase.iiop.net.ObjectRef create ( System.String  arg1,   System.String  arg2 )
		{
			Object interceptor_request_key = null;
			interceptor_request_key = _getRequestKey ();

			int count = 0;
			while (true) {
			com.sybase.iiop.net.Connection connection = null;
			try {
			try {
				connection = _connect ();
				com.sybase.iiop.net.CdrOutputStream _output = connection.getOutputStream();

				// Two strings, arg1 then arg2, in the order the remote create expects.
				_output.writeString(arg1);
				_output.writeString(arg2);
				connection.invoke (this, "create", interceptor_request_key, count);
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
					com.sybase.iiop.net.ObjectRef _result = com.sybase.iiop.net.ObjectRefHelper.read(_input);
					return _result;

			}
			catch (RetryInvokeException e) {
				if (count == 3) throw e.getCause();
				_setLastGoodEndPoint(null);
			}
			} finally { if(connection != null) connection.close(); };
			count++;
			}

		}
		}

	/// <summary>
	/// Same pattern for Factory; narrow returns an existing Factory unchanged and otherwise wraps
	/// the reference in a new Factory_Stub.
	/// </summary>
	public abstract class FactoryHelper { 
		public static Factory read( com.sybase.iiop.net.CdrInputStream _input ) {
			Factory_Stub _obj = new Factory_Stub();
			return (Factory) _input.readObjectRef( _obj ) ; 
		}

		public static void write( com.sybase.iiop.net.CdrOutputStream _output, Factory _ref ) {
			_output.writeObjectRef( _ref);
		}

		public static Factory narrow( com.sybase.iiop.net.ObjectRef _obj ) { 
			if (_obj is Factory)
				return (Factory) _obj;
			
			Factory_Stub stub = new Factory_Stub();
			stub._init( _obj );
			return stub;
		}
	}

}
#pragma warning restore 1591
