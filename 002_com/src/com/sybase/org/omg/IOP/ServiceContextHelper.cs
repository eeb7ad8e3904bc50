/*
 * Reads and writes a ServiceContext as an int id, then its bytes through the stream's byte-array
 * calls, in the same order both ways; the bytes are passed along without interpretation.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.IOP
{
	public abstract class ServiceContextHelper
	{
		public static ServiceContext read (CdrInputStream _input)
		{
			ServiceContext _struct = new ServiceContext ();
			_struct.context_id = _input.readInt ();
			_struct.context_data = _input.readByteArray ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, ServiceContext _value)
		{
			if (_value == null) {
				_value = new ServiceContext ();
			}
			_output.writeInt (_value.context_id);
			_output.writeByteArray (_value.context_data);
		}
	}
}
