/*
 * Marshals IORAddressingInfo in CDR as the selected profile index followed by the IOR, with read
 * and write keeping that field order. Before writing, a null value is replaced by a
 * default-constructed one, so the stream still receives a complete record.
 */
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{
	public abstract class IORAddressingInfoHelper
	{
		public static IORAddressingInfo read(CdrInputStream _input)
		{
			IORAddressingInfo result = new IORAddressingInfo();
			result.selected_profile_index = _input.readInt();
			result.ior = IORHelper.read(_input);
			return result;
		} // read

		public static void write(CdrOutputStream _output, IORAddressingInfo _value)
		{
			if (_value == null)
			{
				_value = new IORAddressingInfo();
			}
			_output.writeInt(_value.selected_profile_index);
			IORHelper.write(_output, _value.ior);
		} // write
	} // IORAddressingInfoHelper

} // GIOP
