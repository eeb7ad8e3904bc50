namespace com.sybase.iiop.net
{
	
	/// <summary>Generated from IDL enum "GiopVersion"</summary>
	
	public class GiopVersion
	{
		/// <summary>
		/// Values are the GIOP minor version numbers.
		/// </summary>
		public const int VERSION_1_0 = 0;
		
		public const int VERSION_1_1 = 1;
		
		public const int VERSION_1_2 = 2;
	}
}
