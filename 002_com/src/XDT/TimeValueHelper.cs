/*
 * Sends the TimeInfo fields, then isNull, and reads them back in the same order; a null value is
 * written as a default TimeInfo and reads back non-null.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class TimeValueHelper
	{
		public static TimeValue read (CdrInputStream _input)
		{
			TimeValue _struct = new TimeValue ();
			_struct.value = TimeInfoHelper.read (_input);
			_struct.isNull = _input.readBoolean ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, TimeValue _value)
		{
			if (_value == null) {
				_value = new TimeValue ();
			}
			TimeInfoHelper.write (_output, _value.value);
			_output.writeBoolean (_value.isNull);
		}
	}
}
