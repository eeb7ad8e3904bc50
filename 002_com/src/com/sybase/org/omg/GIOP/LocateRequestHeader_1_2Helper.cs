/*
 * Marshals the GIOP 1.2 LocateRequest header: the request id, then the target address through
 * TargetAddressHelper, which takes the place of the 1.0 header's bare object key. Read and write
 * follow the same order, and a null header is written as a new default instance.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public abstract class LocateRequestHeader_1_2Helper
	{
		public static LocateRequestHeader_1_2 read(CdrInputStream _input)
		{
			LocateRequestHeader_1_2 result = new LocateRequestHeader_1_2();
			result.request_id = _input.readInt();
			result.target = TargetAddressHelper.read(_input);
			return result;
		} // read

		public static void write(CdrOutputStream _output, LocateRequestHeader_1_2 _value)
		{
			if (_value == null)
			{
				_value = new LocateRequestHeader_1_2();
			}
			_output.writeInt(_value.request_id);
			TargetAddressHelper.write(_output, _value.target);
		} // write
	} // LocateRequestHeader_1_2Helper

} // GIOP
