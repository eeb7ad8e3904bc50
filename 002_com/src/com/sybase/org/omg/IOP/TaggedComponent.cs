/*
 * An int tag with an opaque byte array of component data.
 */
namespace com.sybase.org.omg.IOP
{
	public class TaggedComponent
	{
		public int tag;
		public byte[] component_data;
	}
}
