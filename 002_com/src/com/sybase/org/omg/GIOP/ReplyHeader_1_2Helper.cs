/*
 * Reads and writes a ReplyHeader_1_2 on a CDR stream. Unlike the 1.0 helper, request id and reply
 * status come first and the counted service-context list comes last, so the two helpers cannot
 * stand in for each other. Read and write here mirror each other field for field.
 */
using System.Collections.Generic;
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.GIOP
{
	public abstract class ReplyHeader_1_2Helper
	{
		public static ReplyHeader_1_2 read(CdrInputStream _input)
		{
			ReplyHeader_1_2 result = new ReplyHeader_1_2();
			result.request_id = _input.readInt();
			result.reply_status = ReplyStatusType_1_2Helper.read(_input);
			int _servicecontextlen = _input.readInt();
			// A negative count is rejected before the loop runs; zero yields an empty array.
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
			return result;
		} // read

		public static void write(CdrOutputStream _output, ReplyHeader_1_2 _value)
		{
			if (_value == null)
			{
				_value = new ReplyHeader_1_2();
			}
			_output.writeInt(_value.request_id);
			ReplyStatusType_1_2Helper.write(_output, _value.reply_status);
			ServiceContext[] service_context = _value.service_context;
			// Null contexts go out as count 0, which read turns into an empty array.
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
		} // write
	} // ReplyHeader_1_2Helper
} // GIOP
