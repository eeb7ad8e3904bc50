/*
 * Plain data holder for a 1.2 reply header, which ReplyHeader_1_2Helper fills and writes.
 */
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{
	public class ReplyHeader_1_2
	{
		public int request_id;
		public ReplyStatusType_1_2 reply_status;
		public ServiceContext[] service_context;
	} //  ReplyHeader_1_2
} // GIOP
