/*
 * Reads and writes a RequestHeader_1_2 on a CDR stream in this order: request id, response flags
 * byte, three reserved bytes, target address, operation, then the counted service-context list.
 * The target is handed to TargetAddressHelper, which reads a short discriminator and then the
 * matching branch. Read and write keep one order; changing either one alone would shift every
 * later field.
 */
using System.Collections.Generic;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public abstract class RequestHeader_1_2Helper
	{
		public static RequestHeader_1_2 read(CdrInputStream _input)
		{
			RequestHeader_1_2 result = new RequestHeader_1_2();
			result.request_id = _input.readInt();
			result.response_flags = _input.readByte();
			// The reads run left to right, so reserved[0] is the first of the three bytes.
			result.reserved = new byte[] { _input.readByte(), _input.readByte(), _input.readByte() };
			result.target = TargetAddressHelper.read(_input);
			result.operation = _input.readString();
			int _servicecontextlen = _input.readInt();
			// A negative context count is rejected; zero yields an empty array.
			if (_servicecontextlen < 0)
			{
				throw new com.sybase.iiop.net.CorbaMarshalException();
			}
			List<com.sybase.org.omg.IOP.ServiceContext> service_context = new List<com.sybase.org.omg.IOP.ServiceContext>();
			for (int i = 0; i < _servicecontextlen; i++)
			{
				service_context.Add(com.sybase.org.omg.IOP.ServiceContextHelper.read(_input));
			}
			result.service_context = service_context.ToArray();
			return result;
		} // read

		public static void write(CdrOutputStream _output, RequestHeader_1_2 _value)
		{
			if (_value == null)
			{
				_value = new RequestHeader_1_2();
			}
			_output.writeInt(_value.request_id);
			_output.writeByte(_value.response_flags);
			// Reserved always goes out as three zeros, whatever the field holds.
			_output.writeByte((byte)(0));
			_output.writeByte((byte)(0));
			_output.writeByte((byte)(0));
			TargetAddressHelper.write(_output, _value.target);
			_output.writeString(_value.operation);
			com.sybase.org.omg.IOP.ServiceContext[] service_context = _value.service_context;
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
					com.sybase.org.omg.IOP.ServiceContextHelper.write(_output, service_context[i]);
				}
			}
		} // write
	} // RequestHeader_1_2Helper

} // GIOP
