using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{
	/// <summary>
	/// Reply header laid out for GIOP 1.0 and 1.1: contexts, request id, status.
	/// </summary>
	public class ReplyHeader_1_0
	{
		public ServiceContext[] service_context;
		public int request_id;
		public ReplyStatusType_1_2 reply_status;
	} //  ReplyHeader_1_0

} // GIOP
