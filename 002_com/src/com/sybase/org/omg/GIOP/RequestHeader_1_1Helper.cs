/*
 * Reads and writes a RequestHeader_1_1 on a CDR stream, using the 1.0 header's layout with three
 * reserved bytes added after the response flag. Service contexts come first as an int count plus
 * entries, then request id, flag, reserved bytes, object key, operation and principal. Writing
 * does not take reserved from the object. A header that is read and then written again therefore
 * carries zeros there, even if the input had other bytes.
 */
using System.Collections.Generic;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public abstract class RequestHeader_1_1Helper
	{
		/// <summary>
		/// The reserved field is three fixed bytes, placed after response_expected and before
		/// object_key.
		/// </summary>
		public static RequestHeader_1_1 read(CdrInputStream _input)
		{
			RequestHeader_1_1 result = new RequestHeader_1_1();
			int _servicecontextlen = _input.readInt();
			// A negative context count is rejected before any entry is read; zero gives an empty
			// array.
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
			// The three reads run left to right, so reserved[0] is the first of the three bytes on
			// the stream.
			result.reserved = new byte[] { _input.readByte(), _input.readByte(), _input.readByte() };
			result.object_key = _input.readByteArray();
			result.operation = _input.readString();
			result.requesting_principal = _input.readByteArray();
			return result;
		} // read

		public static void write(CdrOutputStream _output, RequestHeader_1_1 _value)
		{
			if (_value == null)
			{
				_value = new RequestHeader_1_1();
			}
			com.sybase.org.omg.IOP.ServiceContext[] service_context = _value.service_context;
			// Null contexts go out as count 0, which read returns as an empty array.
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
			// Three zero bytes whatever reserved holds, as in the 1.2 header.
			_output.writeByte((byte)(0));
			_output.writeByte((byte)(0));
			_output.writeByte((byte)(0));
			_output.writeByteArray(_value.object_key);
			_output.writeString(_value.operation);
			_output.writeByteArray(_value.requesting_principal);
		} // write
	} // RequestHeader_1_1Helper

} // GIOP
