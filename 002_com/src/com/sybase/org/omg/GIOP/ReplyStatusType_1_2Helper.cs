/*
 * Marshals a reply status as one CDR int holding its code.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public abstract class ReplyStatusType_1_2Helper
	{
		public static ReplyStatusType_1_2 read(CdrInputStream _input)
		{
			ReplyStatusType_1_2 result = new ReplyStatusType_1_2();
			// Any int is accepted here, including values outside the six defined codes.
			result.__value = _input.readInt();
			return result;
		} // read

		public static void write(CdrOutputStream _output, ReplyStatusType_1_2 _value)
		{
			// A null status is written as code 0.
			if (_value == null)
			{
				_value = new ReplyStatusType_1_2();
			}
			_output.writeInt(_value.__value);
		} // write
	} // ReplyStatusType_1_2Helper
} // GIOP
