/*
 * Encodes the security mechanism structures found in IOR components to and from CDR streams. Each
 * data class holds public fields. Its Helper's read fills a new instance field by field in
 * declaration order, and write emits the same fields in the same order, so both must stay in step
 * with each other and with the peer. Nested structures go through their own Helpers, and sequences
 * are an int count followed by the elements.
 */
#pragma warning disable 1591

namespace com.sybase.org.omg.CSIIOP
{
	
	using com.sybase.iiop.net;
    using com.sybase.org.omg.IOP;

	/// <summary>
	///*
	///*  OMG IDL generated definitions.
	///*
	/// </summary>
	public class AS_ContextSec
	{
		public short target_supports;
		public short target_requires;
		public byte[] client_authentication_mech;
		public byte[] target_name;
		public AS_ContextSec()
		{
		}
	}
	
	public abstract class AS_ContextSecHelper
	{
		/// <summary>
		/// Reads two shorts, then two length-prefixed byte arrays in the form readByteArray
		/// decodes.
		/// </summary>
		public static AS_ContextSec read (CdrInputStream _input)
		{
			AS_ContextSec _value = new AS_ContextSec();
			_value.target_supports = _input.readShort();
			_value.target_requires = _input.readShort();
			_value.client_authentication_mech = _input.readByteArray();
			_value.target_name = _input.readByteArray();
			return _value;
		}
		
		public static void write (CdrOutputStream _output, AS_ContextSec _value)
		{
			// A null value is written as a default-constructed instance, so both shorts go out as
			// 0.
			if (_value == null)
				_value = new AS_ContextSec();
			_output.writeShort(_value.target_supports);
			_output.writeShort(_value.target_requires);
			_output.writeByteArray(_value.client_authentication_mech);
			_output.writeByteArray(_value.target_name);
		}
	}
	
	public class ServiceConfiguration
	{
		public int syntax;
		public byte[] name;
		public ServiceConfiguration()
		{
		}
	}
	
	public abstract class ServiceConfigurationHelper
	{
		/// <summary>
		/// Reads syntax as a 32-bit int, followed by name as a byte array.
		/// </summary>
		public static ServiceConfiguration read (CdrInputStream _input)
		{
			ServiceConfiguration _value = new ServiceConfiguration();
			_value.syntax = _input.readInt();
			_value.name = _input.readByteArray();
			return _value;
		}
		
		public static void write (CdrOutputStream _output, ServiceConfiguration _value)
		{
			if (_value == null)
				_value = new ServiceConfiguration();
			_output.writeInt(_value.syntax);
			_output.writeByteArray(_value.name);
		}
	}
	
	public class SAS_ContextSec
	{
		public short target_supports;
		public short target_requires;
		public ServiceConfiguration[] privilege_authorities;
		public byte[][] supported_naming_mechanisms;
		public int supported_identity_types;
		public SAS_ContextSec()
		{
		}
	}
	
	public abstract class SAS_ContextSecHelper
	{
		public static SAS_ContextSec read (CdrInputStream _input)
		{
			SAS_ContextSec _value = new SAS_ContextSec();
			_value.target_supports = _input.readShort();
			_value.target_requires = _input.readShort();
			// A negative count is rejected before any element is read. A count of 0 yields an
			// empty array, not null.
			int _dim1 = _input.readInt();
			if (_dim1 < 0)
				throw new System.SystemException("Invalid sequence length: " + _dim1);
			System.Collections.Generic.List<ServiceConfiguration> _arrayResult0 = new System.Collections.Generic.List<ServiceConfiguration>();
			for (int i0 = 0; i0 < _dim1; i0++)
			{
				_arrayResult0.Add(ServiceConfigurationHelper.read(_input));
			}
			_value.privilege_authorities = _arrayResult0.ToArray();
			// The second sequence gets the same negative check. Each element is its own
			// length-prefixed byte array.
			int _dim10 = _input.readInt();
			if (_dim10 < 0)
				throw new System.SystemException("Invalid sequence length: " + _dim10);
			System.Collections.Generic.List<byte[]> _arrayResult00 = new System.Collections.Generic.List<byte[]>();
			for (int i0 = 0; i0 < _dim10; i0++)
			{
				_arrayResult00.Add(_input.readByteArray());
			}
			_value.supported_naming_mechanisms = _arrayResult00.ToArray();
			_value.supported_identity_types = _input.readInt();
			return _value;
		}
		
		public static void write (CdrOutputStream _output, SAS_ContextSec _value)
		{
			if (_value == null)
				_value = new SAS_ContextSec();
			_output.writeShort(_value.target_supports);
			_output.writeShort(_value.target_requires);
			// A null sequence is written as count 0, so it reads back as an empty array.
			ServiceConfiguration[] _seq0 = _value.privilege_authorities;
			if (_seq0 == null)
			{
				_output.writeInt(0);
			}
			else
			{
				int _length0 = _seq0.Length;
				_output.writeInt(_length0);
				for (int i0 = 0; i0 < _length0; i0++)
				{
					ServiceConfigurationHelper.write(_output, _seq0[i0]);
				}
			}
			byte[][] _seq10 = _value.supported_naming_mechanisms;
			if (_seq10 == null)
			{
				_output.writeInt(0);
			}
			else
			{
				int _length10 = _seq10.Length;
				_output.writeInt(_length10);
				for (int i0 = 0; i0 < _length10; i0++)
				{
					_output.writeByteArray(_seq10[i0]);
				}
			}
			// supported_identity_types goes last as a plain int, matching read.
			_output.writeInt(_value.supported_identity_types);
		}
	}
	
	public class CompoundSecMech
	{
		public short target_requires;
		public TaggedComponent transport_mech;
		public AS_ContextSec as_context_mech;
		public SAS_ContextSec sas_context_mech;
		public CompoundSecMech()
		{
		}
	}
	
	public abstract class CompoundSecMechHelper
	{
		/// <summary>
		/// Decodes target_requires, then the transport tagged component, then the AS context, then
		/// the SAS context. write must keep the same order.
		/// </summary>
		public static CompoundSecMech read (CdrInputStream _input)
		{
			CompoundSecMech _value = new CompoundSecMech();
			_value.target_requires = _input.readShort();
			_value.transport_mech = TaggedComponentHelper.read(_input);
			_value.as_context_mech = AS_ContextSecHelper.read(_input);
			_value.sas_context_mech = SAS_ContextSecHelper.read(_input);
			return _value;
		}
		
		public static void write (CdrOutputStream _output, CompoundSecMech _value)
		{
			if (_value == null)
				_value = new CompoundSecMech();
			_output.writeShort(_value.target_requires);
			TaggedComponentHelper.write(_output, _value.transport_mech);
			AS_ContextSecHelper.write(_output, _value.as_context_mech);
			SAS_ContextSecHelper.write(_output, _value.sas_context_mech);
		}
	}
	
	public class CompoundSecMechList
	{
		public bool stateful;
		public CompoundSecMech[] mechanism_list;
		public CompoundSecMechList()
		{
		}
	}
	
	public abstract class CompoundSecMechListHelper
	{
		public static CompoundSecMechList read (CdrInputStream _input)
		{
			CompoundSecMechList _value = new CompoundSecMechList();
			// The stateful flag comes before the mechanism count on the wire.
			_value.stateful = _input.readBoolean();
			int _dim1 = _input.readInt();
			if (_dim1 < 0)
				throw new System.SystemException("Invalid sequence length: " + _dim1);
			System.Collections.Generic.List<CompoundSecMech> _arrayResult0 = new System.Collections.Generic.List<CompoundSecMech>();
			for (int i0 = 0; i0 < _dim1; i0++)
			{
				_arrayResult0.Add(CompoundSecMechHelper.read(_input));
			}
			_value.mechanism_list = _arrayResult0.ToArray();
			return _value;
		}
		
		public static void write (CdrOutputStream _output, CompoundSecMechList _value)
		{
			if (_value == null)
				_value = new CompoundSecMechList();
			_output.writeBoolean(_value.stateful);
			// A null mechanism list is written as count 0, and each element is delegated to
			// CompoundSecMechHelper.
			CompoundSecMech[] _seq0 = _value.mechanism_list;
			if (_seq0 == null)
			{
				_output.writeInt(0);
			}
			else
			{
				int _length0 = _seq0.Length;
				_output.writeInt(_length0);
				for (int i0 = 0; i0 < _length0; i0++)
				{
					CompoundSecMechHelper.write(_output, _seq0[i0]);
				}
			}
		}
	}
	
	public class TransportAddress
	{
		public System.String host_name;
		public short port;
		public TransportAddress()
		{
		}
	}
	
	public abstract class TransportAddressHelper
	{
		public static TransportAddress read (CdrInputStream _input)
		{
			TransportAddress _value = new TransportAddress();
			// The host is a CDR string, followed by the port as a 16-bit short.
			_value.host_name = _input.readString();
			_value.port = _input.readShort();
			return _value;
		}
		
		public static void write (CdrOutputStream _output, TransportAddress _value)
		{
			if (_value == null)
				_value = new TransportAddress();
			_output.writeString(_value.host_name);
			_output.writeShort(_value.port);
		}
	}
	
	public class TLS_SEC_TRANS
	{
		public short target_supports;
		public short target_requires;
		public TransportAddress[] addresses;
		public TLS_SEC_TRANS()
		{
		}
	}
	
	public abstract class TLS_SEC_TRANSHelper
	{
		public static TLS_SEC_TRANS read (CdrInputStream _input)
		{
			TLS_SEC_TRANS _value = new TLS_SEC_TRANS();
			_value.target_supports = _input.readShort();
			_value.target_requires = _input.readShort();
			// The address count is checked for a negative value, as in the other sequence readers.
			int _dim1 = _input.readInt();
			if (_dim1 < 0)
				throw new System.SystemException("Invalid sequence length: " + _dim1);
			System.Collections.Generic.List<TransportAddress> _arrayResult0 = new System.Collections.Generic.List<TransportAddress>();
			for (int i0 = 0; i0 < _dim1; i0++)
			{
				_arrayResult0.Add(TransportAddressHelper.read(_input));
			}
			_value.addresses = _arrayResult0.ToArray();
			return _value;
		}
		
		public static void write (CdrOutputStream _output, TLS_SEC_TRANS _value)
		{
			if (_value == null)
				_value = new TLS_SEC_TRANS();
			_output.writeShort(_value.target_supports);
			_output.writeShort(_value.target_requires);
			// A null address list is written as count 0.
			TransportAddress[] _seq0 = _value.addresses;
			if (_seq0 == null)
			{
				_output.writeInt(0);
			}
			else
			{
				int _length0 = _seq0.Length;
				_output.writeInt(_length0);
				for (int i0 = 0; i0 < _length0; i0++)
				{
					TransportAddressHelper.write(_output, _seq0[i0]);
				}
			}
		}
	}
	
	/// <summary>
	/// The tag is offered as a compile-time const (_value) and as a static readonly field (value).
	/// Both hold 36 and must be changed together.
	/// </summary>
	public class TAG_TLS_SEC_TRANS_const
	{
		public const int _value = 36;
		public static readonly int value = 36;
	}
}
