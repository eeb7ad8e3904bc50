/*
 * Holds one decoded GIOP message: its size, type, GIOP and HIOP versions, a tunnelling flag, and
 * request, locate-request or reply headers, which stay null unless set.
 */
namespace com.sybase.iiop.net
{
	/// <summary>Generated from IDL struct "GiopMessage"</summary>
	
	public class GiopMessage
	{
		public int size = 0;
		
		public int type = 0;
		
		public int giopVersion = 0;
		
		public com.sybase.org.omg.GIOP.RequestHeader_1_2 request = null;
		
		public com.sybase.org.omg.GIOP.LocateRequestHeader_1_2 locateRequest = null;
		
		public com.sybase.org.omg.GIOP.ReplyHeader_1_2 reply = null;
		
		public bool httpTunnelling = false;
		
		public int hiopVersion = 0;
	}
}
