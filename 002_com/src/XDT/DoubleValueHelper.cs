/*
 * Reads and writes a DoubleValue as a double, then an isNull boolean, in the same order both ways;
 * a null argument is written as 0.0 and false.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DoubleValueHelper
	{
		public static DoubleValue read (CdrInputStream _input)
		{
			DoubleValue _struct = new DoubleValue ();
			_struct.value = _input.readDouble ();
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, DoubleValue _value)
		{
			if (_value == null) {
				_value = new DoubleValue ();
			}
			_output.writeDouble (_value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
