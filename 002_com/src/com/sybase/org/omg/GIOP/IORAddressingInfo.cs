using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{
	/// <summary>
	/// A target given as a whole IOR plus the index of the profile the client chose.
	/// </summary>
	public class IORAddressingInfo
	{
		public int selected_profile_index;
		public IOR ior;
	} // IORAddressingInfo

} // GIOP
