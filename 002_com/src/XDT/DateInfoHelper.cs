/*
 * Reads and writes a DateInfo as int year, byte month, byte day and short zoneOffset, in that
 * order both ways. A null argument is written as all-zero fields, and no ranges are checked.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DateInfoHelper
	{
		public static DateInfo read (CdrInputStream _input)
		{
			DateInfo _struct = new DateInfo ();
			_struct.year = _input.readInt ();
			_struct.month = _input.readByte ();
			_struct.day = _input.readByte ();
			_struct.zoneOffset = _input.readShort ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, DateInfo _value)
		{
			if (_value == null) {
				_value = new DateInfo ();
			}
			_output.writeInt (_value.year);
			_output.writeByte (_value.month);
			_output.writeByte (_value.day);
			_output.writeShort (_value.zoneOffset);
		}
	}
}
