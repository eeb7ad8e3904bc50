/*
 * Writes the DateTimeInfo fields first, then the isNull flag, and reads them back in that order. A
 * null value field is sent as a default DateTimeInfo, so reading never yields null there.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DateTimeValueHelper
	{
		public static DateTimeValue read (CdrInputStream _input)
		{
			DateTimeValue _struct = new DateTimeValue ();
			_struct.value = DateTimeInfoHelper.read (_input);
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, DateTimeValue _value)
		{
			if (_value == null) {
				_value = new DateTimeValue ();
			}
			DateTimeInfoHelper.write (_output, _value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
