/*
 * Marshals a SystemExceptionReplyBody as a string followed by two ints, minor code then completion
 * status. Both methods use this one order.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public abstract class SystemExceptionReplyBodyHelper
	{
		public static SystemExceptionReplyBody read(CdrInputStream _input)
		{
			SystemExceptionReplyBody result = new SystemExceptionReplyBody();
			result.exception_id = _input.readString();
			result.minor_code_value = _input.readInt();
			// Completion status is taken as a raw int, with no range check.
			result.completion_status = _input.readInt();
			return result;
		} // read

		public static void write(CdrOutputStream _output, SystemExceptionReplyBody _value)
		{
			if (_value == null)
			{
				_value = new SystemExceptionReplyBody();
			}
			_output.writeString(_value.exception_id);
			_output.writeInt(_value.minor_code_value);
			_output.writeInt(_value.completion_status);
		} // write
	} // SystemExceptionReplyBodyHelper
} // GIOP
