/*
 * Client side of the CMPing interface over IIOP, plus the marshalling helpers for its Property and
 * JaguarException types. Each ping method takes a pooled connection from ObjectRef._connect,
 * writes its arguments in declaration order, invokes the named operation, and reads the reply back
 * into its holder arguments, which are therefore both sent and overwritten. Transport failures
 * surface as RetryInvokeException and restart the loop with a fresh connection.
 */
#pragma warning disable 1591

namespace Jaguar
{
	using System;
	using com.sybase.iiop.net;
	using com.sybase.iiop.net.holders;

	public class CMPing_Stub :  com.sybase.iiop.net.ObjectRef , CMPing
	{
		public void ping ( System.String  arg1,   System.String  arg2,   System.String  arg3,   System.String  arg4,   IntHolder  arg5,   StringHolder  arg6 )
		{
			Object interceptor_request_key = null;
			interceptor_request_key = _getRequestKey ();

			// Counts failed attempts: counts 0 through 3 give four tries in all, and the fourth
			// RetryInvokeException rethrows its cause instead of looping again.
			int count = 0;
			while (true) {
			com.sybase.iiop.net.Connection connection = null;
			try {
			try {
				connection = _connect ();
				com.sybase.iiop.net.CdrOutputStream _output = connection.getOutputStream();

				_output.writeString(arg1);
				_output.writeString(arg2);
				_output.writeString(arg3);
				_output.writeString(arg4);
				_output.writeInt(arg5.value);
				_output.writeString(arg6.value);
				// Sends the request and reads the reply; transport failures and location forwards
				// come out of here as RetryInvokeException, caught below.
				connection.invoke (this, "ping", interceptor_request_key, count);
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				// A user or system exception reply is thrown as the connection's exception, so the
				// holders keep the values they were sent with.
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
				{
					// Results must be read in the order the server writes them: the int first,
					// then the string.
					arg5.value = _input.readInt();
					arg6.value = _input.readString();
					return;
				}

			}
			catch (RetryInvokeException e) {
				if (count == 3) throw e.getCause();
				// Forgets the last good endpoint before the next attempt; invoke records it again
				// once a reply arrives.
				_setLastGoodEndPoint(null);
			}
			} finally { if(connection != null) connection.close(); };
			count++;
			}

		}

		public void pingByName ( System.String  arg1,  IntHolder  arg2,  StringHolder  arg3 )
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

				// Same call pattern as ping, with one input string and the int and string holders
				// that are both sent and overwritten.
				_output.writeString(arg1);
				_output.writeInt(arg2.value);
				_output.writeString(arg3.value);
				connection.invoke (this, "pingByName", interceptor_request_key, count);
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
				{
					arg2.value = _input.readInt();
					arg3.value = _input.readString();
					return;
				}

			}
			catch (RetryInvokeException e) {
				if (count == 3) throw e.getCause();
				_setLastGoodEndPoint(null);
			}
			} finally { if(connection != null) connection.close(); };
			count++;
			}

		}

		public void pingByUser ( System.String  arg1,   System.String  arg2,   System.String  arg3,   System.String  arg4,   IntHolder  arg5,   StringHolder  arg6 )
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
				_output.writeString(arg2);
				_output.writeString(arg3);
				_output.writeString(arg4);
				_output.writeInt(arg5.value);
				_output.writeString(arg6.value);
				connection.invoke (this, "pingByUser", interceptor_request_key, count);
				connection.forget(interceptor_request_key);

				com.sybase.iiop.net.CdrInputStream _input = connection.getInputStream();

				string exceptionId = connection.getExceptionType();
				if(exceptionId != null) {
					throw connection.getSystemException();
				}
				{
					arg5.value = _input.readInt();
					arg6.value = _input.readString();
					return;
				}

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

	public abstract class CMPingHelper { 
		public static CMPing read( com.sybase.iiop.net.CdrInputStream _input ) {
			CMPing_Stub _obj = new CMPing_Stub();
			return (CMPing) _input.readObjectRef( _obj ) ; 
		}

		public static void write( com.sybase.iiop.net.CdrOutputStream _output, CMPing _ref ) {
			_output.writeObjectRef( _ref);
		}

		/// <summary>
		/// Returns the reference itself when it is already a CMPing; otherwise copies its target
		/// into a new stub with no remote call.
		/// </summary>
		public static CMPing narrow( com.sybase.iiop.net.ObjectRef _obj ) { 
			if (_obj is CMPing)
				return (CMPing) _obj;
			
			CMPing_Stub stub = new CMPing_Stub();
			stub._init( _obj );
			return stub;
		}
	}

	public class ListHolder : com.sybase.iiop.net.holders.Holder {
		public String[] value;

		public ListHolder() {
		}
		public ListHolder( System.String[] _value ) {
			value = _value;
		}
	}

	public class Property {
		public String name;
		public String value;

		public Property() {
		}
	}

			public abstract class PropertyHelper { 
		public static Property read( com.sybase.iiop.net.CdrInputStream _input ) {
			Property _value = new Property();
			_value.name = _input.readString();
			_value.value = _input.readString();
			return _value;
		}

		public static void write( com.sybase.iiop.net.CdrOutputStream _output, Property _value ) {
			// A null Property is written as one whose name and value are null, and writeString
			// sends each of those as length -1.
			if (_value == null) 
				_value = new Property();
			_output.writeString(_value.name);
			_output.writeString(_value.value);
		}
	}

	public class JaguarException : System.ApplicationException {
		public int errorCode;
		public String reason;

		public JaguarException() {
		}
		public JaguarException( System.String _message ) : base( _message ) {
		}
	}

			public abstract class JaguarExceptionHelper { 
		/// <summary>
		/// Members are read in wire order, errorCode then reason; the reason is not passed on as
		/// the exception's message.
		/// </summary>
		public static JaguarException read( com.sybase.iiop.net.CdrInputStream _input ) {
			JaguarException _value;
			int errorCode = _input.readInt();
			string reason = _input.readString();
			_value = new JaguarException();
			_value.errorCode = errorCode;
			_value.reason = reason;
			return _value;
		}

		/// <summary>
		/// A null exception throws a NullReferenceException here; unlike PropertyHelper.write,
		/// nothing is substituted for it.
		/// </summary>
		public static void write( com.sybase.iiop.net.CdrOutputStream _output, JaguarException _value ) {
			_output.writeInt(_value.errorCode);
			_output.writeString(_value.reason);
		}
	}
}
#pragma warning restore 1591
