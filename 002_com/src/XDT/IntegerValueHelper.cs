/*
 * Reads and writes an IntegerValue as a string followed by an isNull boolean, in the same order
 * both ways; the digits are passed through without parsing.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class IntegerValueHelper
	{
		public static IntegerValue read (CdrInputStream _input)
		{
			IntegerValue _struct = new IntegerValue ();
			_struct.value = _input.readString ();
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, IntegerValue _value)
		{
			if (_value == null) {
				_value = new IntegerValue ();
			}
			_output.writeString (_value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
