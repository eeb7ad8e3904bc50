/*
 * Data holder for a 1.2 request header, in which a TargetAddress union takes the place of the
 * object key.
 */
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{
	public class RequestHeader_1_2
	{
		public int request_id;
		public byte response_flags;
		public byte[] reserved;
		public TargetAddress target;
		public string operation;
		public ServiceContext[] service_context;
	} //RequestHeader_1_2

} // GIOP
