/*
 * Reads and writes a TaggedComponent as an int tag, then its byte array, in the same order both
 * ways; a null argument is written as a default instance.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.IOP
{
	public abstract class TaggedComponentHelper
	{
		public static TaggedComponent read (CdrInputStream _input)
		{
			TaggedComponent _struct = new TaggedComponent ();
			_struct.tag = _input.readInt ();
			_struct.component_data = _input.readByteArray ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, TaggedComponent _value)
		{
			if (_value == null) {
				_value = new TaggedComponent ();
			}
			_output.writeInt (_value.tag);
			_output.writeByteArray (_value.component_data);
		}
	}
}
