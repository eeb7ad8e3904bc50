namespace com.sybase.org.omg.IOP
{
	/// <summary>
	/// A profile entry: an integer tag paired with its raw data bytes.
	/// </summary>
	public class TaggedProfile
	{
		public int tag;
		public byte[] profile_data;
	}
}
