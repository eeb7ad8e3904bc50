/*
 * Converts a ReplyHeader_1_0 to and from a CDR stream in the order service contexts, request id,
 * reply status. Read and write must keep that same order, because the stream carries no field
 * names. The service contexts go as an int count followed by each entry, and the status is handed
 * to ReplyStatusType_1_2Helper.
 */
using System.Collections.Generic;
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{
	public abstract class ReplyHeader_1_0Helper
	{
		public static ReplyHeader_1_0 read(CdrInputStream _input)
		{
			ReplyHeader_1_0 result = new ReplyHeader_1_0();
			int _servicecontextlen = _input.readInt();
			// A negative count cannot be a length, so it is rejected before any entry is read; a
			// count of zero gives an empty array.
			if (_servicecontextlen < 0)
			{
				throw new com.sybase.iiop.net.CorbaMarshalException();
			}
			List<ServiceContext> service_context = new List<ServiceContext>();
			for (int i = 0; i < _servicecontextlen; i++)
			{
				service_context.Add(ServiceContextHelper.read(_input));
			}
			result.service_context = service_context.ToArray();
			result.request_id = _input.readInt();
			result.reply_status = ReplyStatusType_1_2Helper.read(_input);
			return result;
		} // read

		public static void write(CdrOutputStream _output, ReplyHeader_1_0 _value)
		{
			if (_value == null)
			{
				_value = new ReplyHeader_1_0();
			}
			ServiceContext[] service_context = _value.service_context;
			// A null array is written as count 0, so a later read gives back an empty array rather
			// than null.
			if (service_context == null)
			{
				_output.writeInt(0);
			}
			else
			{
				int _servicecontextlen = service_context.Length;
				_output.writeInt(_servicecontextlen);
				for (int i = 0; i < _servicecontextlen; i++)
				{
					ServiceContextHelper.write(_output, service_context[i]);
				}
			}
			_output.writeInt(_value.request_id);
			ReplyStatusType_1_2Helper.write(_output, _value.reply_status);
		} // write
	} // ReplyHeader_1_0Helper

}; // GIOP
