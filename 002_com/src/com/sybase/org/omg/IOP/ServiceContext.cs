/*
 * An int context id with an opaque byte array of context data.
 */
namespace com.sybase.org.omg.IOP
{
	public class ServiceContext
	{
		public int context_id;
		public byte[] context_data;
	}
}
