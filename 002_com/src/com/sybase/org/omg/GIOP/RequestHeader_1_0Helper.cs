/*
 * Reads and writes a RequestHeader_1_0 on a CDR stream in the order service contexts, request id,
 * response flag, object key, operation name, principal bytes. This matches the field order of the
 * class. The context list is an int count followed by each entry. The byte arrays and the string
 * are left to the stream's own array and string methods.
 */
using System.Collections.Generic;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public abstract class RequestHeader_1_0Helper
	{
		public static RequestHeader_1_0 read(CdrInputStream _input)
		{
			RequestHeader_1_0 result = new RequestHeader_1_0();
			int _servicecontextlen = _input.readInt();
			// A negative count is rejected before any entry is read; zero gives an empty array.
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
			result.request_id = _input.readInt();
			result.response_expected = _input.readBoolean();
			result.object_key = _input.readByteArray();
			result.operation = _input.readString();
			result.requesting_principal = _input.readByteArray();
			return result;
		} // read

		public static void write(CdrOutputStream _output, RequestHeader_1_0 _value)
		{
			if (_value == null)
			{
				_value = new RequestHeader_1_0();
			}
			com.sybase.org.omg.IOP.ServiceContext[] service_context = _value.service_context;
			// A null context array is sent as count 0, and read returns it as an empty array.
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
			_output.writeInt(_value.request_id);
			_output.writeBoolean(_value.response_expected);
			_output.writeByteArray(_value.object_key);
			_output.writeString(_value.operation);
			_output.writeByteArray(_value.requesting_principal);
		} // write
	} // RequestHeader_1_0Helper

} // GIOP
