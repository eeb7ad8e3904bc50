/*
 * Reads and writes a BooleanValue as two booleans, value then isNull, and both methods must keep
 * that order. Writing null sends a default instance: false, false.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class BooleanValueHelper
	{
		public static BooleanValue read (CdrInputStream _input)
		{
			BooleanValue _struct = new BooleanValue ();
			_struct.value = _input.readBoolean ();
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, BooleanValue _value)
		{
			if (_value == null) {
				_value = new BooleanValue ();
			}
			_output.writeBoolean (_value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
