/*
 * Sends the DateInfo fields, then isNull, and reads them back in the same order; a null value is
 * written as a default DateInfo and reads back non-null.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DateValueHelper
	{
		public static DateValue read (CdrInputStream _input)
		{
			DateValue _struct = new DateValue ();
			_struct.value = DateInfoHelper.read (_input);
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, DateValue _value)
		{
			if (_value == null) {
				_value = new DateValue ();
			}
			DateInfoHelper.write (_output, _value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
