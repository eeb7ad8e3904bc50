/*
 * Reads and writes a TimeInfo as an int nanosecond, then hour, minute and second as bytes, then a
 * short zoneOffset, in the same order both ways. A null argument is written as all-zero fields,
 * and no ranges are checked.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class TimeInfoHelper
	{
		public static TimeInfo read (CdrInputStream _input)
		{
			TimeInfo _struct = new TimeInfo ();
			_struct.nanosecond = _input.readInt ();
			_struct.hour = _input.readByte ();
			_struct.minute = _input.readByte ();
			_struct.second = _input.readByte ();
			_struct.zoneOffset = _input.readShort ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, TimeInfo _value)
		{
			if (_value == null) {
				_value = new TimeInfo ();
			}
			_output.writeInt (_value.nanosecond);
			_output.writeByte (_value.hour);
			_output.writeByte (_value.minute);
			_output.writeByte (_value.second);
			_output.writeShort (_value.zoneOffset);
		}
	}
}
