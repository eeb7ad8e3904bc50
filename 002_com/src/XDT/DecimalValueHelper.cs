/*
 * Reads and writes a DecimalValue as a string followed by an isNull boolean, in the same order
 * both ways; the text is passed through without parsing.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DecimalValueHelper
	{
		public static DecimalValue read (CdrInputStream _input)
		{
			DecimalValue _struct = new DecimalValue ();
			_struct.value = _input.readString ();
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, DecimalValue _value)
		{
			if (_value == null) {
				_value = new DecimalValue ();
			}
			_output.writeString (_value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
