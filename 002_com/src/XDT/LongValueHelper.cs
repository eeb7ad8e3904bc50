/*
 * Reads and writes a LongValue as a long, then an isNull boolean, in the same order both ways; a
 * null argument is written as 0 and false.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class LongValueHelper
	{
		public static LongValue read (CdrInputStream _input)
		{
			LongValue _struct = new LongValue ();
			_struct.value = _input.readLong ();
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, LongValue _value)
		{
			if (_value == null) {
				_value = new LongValue ();
			}
			_output.writeLong (_value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
