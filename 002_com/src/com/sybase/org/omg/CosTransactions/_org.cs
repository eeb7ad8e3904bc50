/*
 * Client support for transaction services. It provides the exceptions raised by transaction
 * operations, the Status enumeration with its int encoding, a remote stub and helper for
 * Terminator, and the otid_t identifier structure. The exception helpers write only the message
 * and build a fresh exception on read. Terminator_Stub sends each call on a connection from
 * _connect, maps known exception type names to local classes, and retries on RetryInvokeException.
 */
#pragma warning disable 1591

namespace com.sybase.org.omg.CosTransactions
{
	using System;
	using com.sybase.iiop.net;
	/// <summary>
	///*
	///*  OMG IDL generated definitions.
	///*
	/// </summary>
	public class SubtransactionsUnavailable:ApplicationException
	{
		public SubtransactionsUnavailable():base()
		{
		}
		
		public SubtransactionsUnavailable(String _message):base(_message)
		{
		}
	}
	
	public abstract class SubtransactionsUnavailableHelper
	{
		/// <summary>
		/// read takes nothing from the stream and returns an exception with the default message,
		/// while write sends only the Message text. The other exception helpers below follow the
		/// same pattern.
		/// </summary>
		public static SubtransactionsUnavailable read (CdrInputStream _input)
		{
			SubtransactionsUnavailable _exception = new SubtransactionsUnavailable();
			return _exception;
		}
		
		public static void write (CdrOutputStream _output, SubtransactionsUnavailable _value)
		{
			_output.writeString(_value.Message);
		}
	}
	
	public class NoTransaction:ApplicationException
	{
		public NoTransaction():base()
		{
		}
		
		public NoTransaction(String _message):base(_message)
		{
		}
	}
	
	public abstract class NoTransactionHelper
	{
		public static NoTransaction read (CdrInputStream _input)
		{
			NoTransaction _exception = new NoTransaction();
			return _exception;
		}
		
		public static void write (CdrOutputStream _output, NoTransaction _value)
		{
			_output.writeString(_value.Message);
		}
	}
	
	public class HeuristicMixed:ApplicationException
	{
		public HeuristicMixed():base()
		{
		}
		
		public HeuristicMixed(String _message):base(_message)
		{
		}
	}
	
	public abstract class HeuristicMixedHelper
	{
		public static HeuristicMixed read (CdrInputStream _input)
		{
			HeuristicMixed _exception = new HeuristicMixed();
			return _exception;
		}
		
		public static void write (CdrOutputStream _output, HeuristicMixed _value)
		{
			_output.writeString(_value.Message);
		}
	}
	
	public class HeuristicHazard:ApplicationException
	{
		public HeuristicHazard():base()
		{
		}
		
		public HeuristicHazard(String _message):base(_message)
		{
		}
	}
	
	public abstract class HeuristicHazardHelper
	{
		public static HeuristicHazard read (CdrInputStream _input)
		{
			HeuristicHazard _exception = new HeuristicHazard();
			return _exception;
		}
		
		public static void write (CdrOutputStream _output, HeuristicHazard _value)
		{
			_output.writeString(_value.Message);
		}
	}
	
	public class Inactive:ApplicationException
	{
		public Inactive():base()
		{
		}
		
		public Inactive(String _message):base(_message)
		{
		}
	}
	
	public abstract class InactiveHelper
	{
		public static Inactive read (CdrInputStream _input)
		{
			Inactive _exception = new Inactive();
			return _exception;
		}
		
		public static void write (CdrOutputStream _output, Inactive _value)
		{
			_output.writeString(_value.Message);
		}
	}
	
	/// <summary>
	/// An enumeration written as a class: each _Status constant is the wire integer, and each
	/// static instance wraps one. Compare with value(), because StatusHelper.read returns a new
	/// instance rather than one of the statics.
	/// </summary>
	public class Status
	{
		public const int _StatusActive = 0;
		public const int _StatusMarkedRollback = 1;
		public const int _StatusPrepared = 2;
		public const int _StatusCommitted = 3;
		public const int _StatusRolledBack = 4;
		public const int _StatusUnknown = 5;
		public const int _StatusNoTransaction = 6;
		public const int _StatusPreparing = 7;
		public const int _StatusCommitting = 8;
		public const int _StatusRollingBack = 9;
		
		public static readonly Status StatusActive = new Status(_StatusActive);
		public static readonly Status StatusMarkedRollback = new Status(_StatusMarkedRollback);
		public static readonly Status StatusPrepared = new Status(_StatusPrepared);
		public static readonly Status StatusCommitted = new Status(_StatusCommitted);
		public static readonly Status StatusRolledBack = new Status(_StatusRolledBack);
		public static readonly Status StatusUnknown = new Status(_StatusUnknown);
		public static readonly Status StatusNoTransaction = new Status(_StatusNoTransaction);
		public static readonly Status StatusPreparing = new Status(_StatusPreparing);
		public static readonly Status StatusCommitting = new Status(_StatusCommitting);
		public static readonly Status StatusRollingBack = new Status(_StatusRollingBack);
		
		public int _enum;
		
		public Status()
		{
		}
		
		public Status(int _value)
		{
			_enum = _value;
		}
		
		public int value()
		{
			return _enum;
		}
	}
	
	public abstract class StatusHelper
	{
		public static Status read (CdrInputStream _input)
		{
			Status _value = new Status();
			// Any int is accepted here, including values outside 0 to 9.
			_value._enum = _input.readInt();
			return _value;
		}
		
		public static void write(CdrOutputStream _output, Status _value)
		{
			// A null Status is written as 0, the StatusActive code.
			if (_value == null)
				_value = new Status();
			_output.writeInt(_value._enum);
		}
	}
	
	/// <summary>
	/// Stub implementation for Terminator
	/// </summary>
	public class Terminator_Stub : ObjectRef, Terminator
	{
		
		public void  commit(bool p1)
		{
			// Up to four attempts are made, with numtry running 0 to 3. A RetryInvokeException on
			// the attempt where numtry is 3 rethrows its cause; earlier ones clear the last good
			// endpoint and loop. The connection is closed in finally after every attempt,
			// successful or not.
			Object key = _getRequestKey();
			int numtry = 0;
			while (true)
			{
				Connection conn = null;
				try
				{
					conn = _connect();
					CdrOutputStream _o = conn.getOutputStream();
					// The boolean argument is written to the request stream before invoke sends
					// it.
					_o.writeBoolean(p1);
					conn.invoke(this, "commit",key,numtry);
					conn.forget(key);
					
					CdrInputStream _i = conn.getInputStream();
					// A non-null exception type name selects how the reply is decoded. The two
					// heuristic names become local exceptions, and any other name is thrown as
					// getSystemException.
					string _ex = conn.getExceptionType();
					if (_ex != null)
					{
						if (_ex.Equals("omg.org.CosTransactions.HeuristicMixed"))
						{
							HeuristicMixed _exception = HeuristicMixedHelper.read(_i);
							throw _exception;
						}
						
						if (_ex.Equals("omg.org.CosTransactions.HeuristicHazard"))
						{
							HeuristicHazard _exception = HeuristicHazardHelper.read(_i);
							throw _exception;
						}
						
						throw conn.getSystemException();
					}
					return ;
				}
				catch (RetryInvokeException retryEx)
				{
					if (numtry == 3)
						throw retryEx.getCause();
					_setLastGoodEndPoint(null);
				}
				finally
				{
					if (conn != null)
						conn.close();
				}
				numtry++;
			}
		}
		
		public void rollback()
		{
			// Uses the same retry and close pattern as commit, but takes no arguments and maps no
			// user exceptions.
			Object key = _getRequestKey();
			int numtry = 0;
			while (true)
			{
				Connection conn = null;
				try
				{
					conn = _connect();
					conn.invoke(this, "rollback",key,numtry);
					conn.forget(key);
					
					CdrInputStream _i = conn.getInputStream();
					string _ex = conn.getExceptionType();
					if (_ex != null)
					{
						throw conn.getSystemException();
					}
					return ;
				}
				catch (RetryInvokeException retryEx)
				{
					if (numtry == 3)
						throw retryEx.getCause();
					_setLastGoodEndPoint(null);
				}
				finally
				{
					if (conn != null)
						conn.close();
				}
				numtry++;
			}
		}
	}
	
	public abstract class TerminatorHelper
	{
		public static Terminator read (CdrInputStream _input)
		{
			Terminator_Stub stub = new Terminator_Stub();
			return (Terminator)_input.readObjectRef(stub);
		}
		
		public static void write (CdrOutputStream _output, Terminator _ref)
		{
			_output.writeObjectRef(_ref);
		}
		
		public static Terminator narrow (ObjectRef _obj)
		{
			// An object that already implements Terminator is returned as is. Anything else is
			// wrapped in a new stub initialised from it, without a remote type check.
			if (_obj is Terminator)
				return (Terminator)_obj;
			
			Terminator_Stub stub = new Terminator_Stub();
			stub._init(_obj);
			return stub;
		}
	}
	
	public class otid_t
	{
		public int formatID;
		public int bqual_length;
		public byte[] tid;
		public otid_t()
		{
		}
	}
	
	public abstract class otid_tHelper
	{
		public static otid_t read (CdrInputStream _input)
		{
			// Reads formatID, then bqual_length, then the tid bytes, the same order write uses.
			otid_t _value = new otid_t();
			_value.formatID = _input.readInt();
			_value.bqual_length = _input.readInt();
			_value.tid = _input.readByteArray();
			return _value;
		}
		
		public static void write (CdrOutputStream _output, otid_t _value)
		{
			// A null value is written with formatID and bqual_length as 0.
			if (_value == null)
				_value = new otid_t();
			_output.writeInt(_value.formatID);
			_output.writeInt(_value.bqual_length);
			_output.writeByteArray(_value.tid);
		}
	}
}
