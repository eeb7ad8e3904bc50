/*
 * Data holder for a 1.1 request header: the 1.0 fields plus reserved, which
 * RequestHeader_1_1Helper reads as three bytes.
 */
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{
	public class RequestHeader_1_1
	{
		public ServiceContext[] service_context;
		public int request_id;
		public bool response_expected;
		public byte[] reserved;
		public byte[] object_key;
		public string operation;
		public byte[] requesting_principal;
	} // RequestHeader_1_1

} // GIOP
