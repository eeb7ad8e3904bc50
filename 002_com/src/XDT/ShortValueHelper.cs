/*
 * Reads and writes a ShortValue as a short, then an isNull boolean, in the same order both ways; a
 * null argument is written as 0 and false.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class ShortValueHelper
	{
		public static ShortValue read (CdrInputStream _input)
		{
			ShortValue _struct = new ShortValue ();
			_struct.value = _input.readShort ();
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, ShortValue _value)
		{
			if (_value == null) {
				_value = new ShortValue ();
			}
			_output.writeShort (_value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
