/*
 * Data holder for a 1.0 request header, which RequestHeader_1_0Helper reads and writes field by
 * field.
 */
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{
	public class RequestHeader_1_0
	{
		public ServiceContext[] service_context;
		public int request_id;
		public bool response_expected;
		public byte[] object_key;
		public string operation;
		public byte[] requesting_principal;
	} //  RequestHeader_1_0

} // GIOP
