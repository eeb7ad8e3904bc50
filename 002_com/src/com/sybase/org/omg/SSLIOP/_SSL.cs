/*
 * Encodes the SSL IOR component as three 16-bit fields, in the order target_supports,
 * target_requires, port, in both read and write.
 */
#pragma warning disable 1591

namespace com.sybase.org.omg.SSLIOP
{
	
	using com.sybase.iiop.net;
    /// <summary>
	///*
	///*  OMG IDL generated definitions.
	///*
	/// </summary>
	public class SSL
	{
		public short target_supports;
		public short target_requires;
		public short port;
		public SSL()
		{
		}
	}
	
	public abstract class SSLHelper
	{
		public static SSL read (CdrInputStream _input)
		{
			SSL _value = new SSL();
			_value.target_supports = _input.readShort();
			_value.target_requires = _input.readShort();
			_value.port = _input.readShort();
			return _value;
		}
		
		public static void write (CdrOutputStream _output, SSL _value)
		{
			// A null value is written as three zero shorts.
			if (_value == null)
				_value = new SSL();
			_output.writeShort(_value.target_supports);
			_output.writeShort(_value.target_requires);
			_output.writeShort(_value.port);
		}
	}
}
