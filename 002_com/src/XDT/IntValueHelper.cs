/*
 * Reads and writes an IntValue as an int, then an isNull boolean, in the same order both ways; a
 * null argument is written as 0 and false.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class IntValueHelper
	{
		public static IntValue read (CdrInputStream _input)
		{
			IntValue _struct = new IntValue ();
			_struct.value = _input.readInt ();
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, IntValue _value)
		{
			if (_value == null) {
				_value = new IntValue ();
			}
			_output.writeInt (_value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
