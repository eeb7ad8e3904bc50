namespace com.sybase.org.omg.GIOP
{
	/// <summary>
	/// Locate request header for GIOP 1.0 and 1.1, with a plain object key.
	/// </summary>
	public class LocateRequestHeader_1_0
	{
		public int request_id;
		public byte[] object_key;
	} // LocateRequestHeader_1_0

} // GIOP
