/*
 * Reads and writes a FloatValue as a float, then an isNull boolean, in the same order both ways; a
 * null argument is written as 0.0 and false.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class FloatValueHelper
	{
		public static FloatValue read (CdrInputStream _input)
		{
			FloatValue _struct = new FloatValue ();
			_struct.value = _input.readFloat ();
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, FloatValue _value)
		{
			if (_value == null) {
				_value = new FloatValue ();
			}
			_output.writeFloat (_value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
