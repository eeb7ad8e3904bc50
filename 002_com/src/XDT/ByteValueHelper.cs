/*
 * Reads and writes a ByteValue as a byte, then an isNull boolean, in the same order both ways; a
 * null argument is written as zero and false.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class ByteValueHelper
	{
		public static ByteValue read (CdrInputStream _input)
		{
			ByteValue _struct = new ByteValue ();
			_struct.value = _input.readByte ();
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, ByteValue _value)
		{
			if (_value == null) {
				_value = new ByteValue ();
			}
			_output.writeByte (_value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
