/*
 * Marshals a TaggedProfile as an int tag followed by its profile_data bytes, read back in the same
 * order; IORHelper calls it once for each profile in its sequence.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.IOP
{
	public abstract class TaggedProfileHelper
	{
		public static TaggedProfile read (CdrInputStream _input)
		{
			TaggedProfile _struct = new TaggedProfile ();
			_struct.tag = _input.readInt ();
			_struct.profile_data = _input.readByteArray ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, TaggedProfile _value)
		{
			if (_value == null) {
				_value = new TaggedProfile ();
			}
			_output.writeInt (_value.tag);
			_output.writeByteArray (_value.profile_data);
		}
	}
}
