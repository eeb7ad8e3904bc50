/*
 * A type id string paired with an array of TaggedProfile entries.
 */
namespace com.sybase.org.omg.IOP
{
	public class IOR
	{
		public string type_id;
		public TaggedProfile[] profiles;
	}
}
