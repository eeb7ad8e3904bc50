/*
 * Holds a tagged profile: an int tag and its raw profile bytes.
 */
namespace com.sybase.org.omg.IOP
{
	public class TaggedProfile
	{
		public int tag;
		public byte[] profile_data;

	} // TaggedProfile

}; // IOP
