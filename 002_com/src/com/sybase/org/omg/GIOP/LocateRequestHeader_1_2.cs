namespace com.sybase.org.omg.GIOP
{
	/// <summary>
	/// Locate request header for GIOP 1.2, addressing the object through a TargetAddress.
	/// </summary>
	public class LocateRequestHeader_1_2
	{
		public int request_id;
		public TargetAddress target;
	} // LocateRequestHeader_1_2

} // GIOP
