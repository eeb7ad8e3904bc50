/*
 * Holds a system exception reply: an id string plus minor code and completion status.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public class SystemExceptionReplyBody
	{
		public string exception_id;
		public int minor_code_value;
		public int completion_status;
	} // SystemExceptionReplyBody

}; // GIOP
