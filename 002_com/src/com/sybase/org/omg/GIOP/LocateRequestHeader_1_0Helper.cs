/*
 * Marshals the GIOP 1.0 LocateRequest header in CDR: the request id, then the object key as an
 * octet sequence, in the same order for reading and writing. A null header is written as a fresh
 * default instance, so its fields go out in their default state.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public abstract class LocateRequestHeader_1_0Helper
	{
		public static LocateRequestHeader_1_0 read(CdrInputStream _input)
		{
			LocateRequestHeader_1_0 result = new LocateRequestHeader_1_0();
			result.request_id = _input.readInt();
			result.object_key = _input.readByteArray();
			return result;
		} // read

		public static void write(CdrOutputStream _output, LocateRequestHeader_1_0 _value)
		{
			if (_value == null)
			{
				_value = new LocateRequestHeader_1_0();
			}
			_output.writeInt(_value.request_id);
			_output.writeByteArray(_value.object_key);
		} // write
	} // LocateRequestHeader_1_0Helper

} // GIOP
