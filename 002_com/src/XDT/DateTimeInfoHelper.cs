/*
 * Reads and writes a DateTimeInfo field by field: nanosecond and year as ints, then month, day,
 * hour, minute and second as bytes, then zoneOffset as a short. The order matches the field
 * declarations and must stay identical in read and write. A null argument is written as a default
 * instance with every field zero, and no field is range-checked.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DateTimeInfoHelper
	{
		public static DateTimeInfo read (CdrInputStream _input)
		{
			DateTimeInfo _struct = new DateTimeInfo ();
			_struct.nanosecond = _input.readInt ();
			_struct.year = _input.readInt ();
			_struct.month = _input.readByte ();
			_struct.day = _input.readByte ();
			_struct.hour = _input.readByte ();
			_struct.minute = _input.readByte ();
			_struct.second = _input.readByte ();
			_struct.zoneOffset = _input.readShort ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, DateTimeInfo _value)
		{
			if (_value == null) {
				_value = new DateTimeInfo ();
			}
			_output.writeInt (_value.nanosecond);
			_output.writeInt (_value.year);
			_output.writeByte (_value.month);
			_output.writeByte (_value.day);
			_output.writeByte (_value.hour);
			_output.writeByte (_value.minute);
			_output.writeByte (_value.second);
			_output.writeShort (_value.zoneOffset);
		}
	}
}
