/*
 * Reads and writes a ProfileBody_1_1 on a CDR stream in this order: version bytes, host string,
 * port as a short, object key bytes, then tagged components as an int count followed by each
 * entry. Read and write share this order, and the version goes through the IIOP VersionHelper.
 */
using System.Collections.Generic;
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace com.sybase.org.omg.IIOP
{
	public abstract class ProfileBody_1_1Helper
	{
		public static ProfileBody_1_1 read(CdrInputStream _input)
		{
			ProfileBody_1_1 result = new ProfileBody_1_1();
			result.iiop_version = VersionHelper.read(_input);
			result.host = _input.readString();
			// The port travels as a signed short, so a port above 32767 reads back negative; for
			// example, 40000 comes back as -25536.
			result.port = _input.readShort();
			result.object_key = _input.readByteArray();
			int _componentsLen = _input.readInt();
			// A negative component count is rejected before any entry is read.
			if (_componentsLen < 0)
			{
				throw new com.sybase.iiop.net.CorbaMarshalException();
			}
			List<com.sybase.org.omg.IOP.TaggedComponent> components = new List<com.sybase.org.omg.IOP.TaggedComponent>();
			for (int i = 0; i < _componentsLen; i++)
			{
				components.Add(com.sybase.org.omg.IOP.TaggedComponentHelper.read(_input));
			}
			result.components = components.ToArray();
			return result;
		} // read

		public static void write(CdrOutputStream _output, ProfileBody_1_1 _value)
		{
			if (_value == null)
			{
				_value = new ProfileBody_1_1();
			}
			VersionHelper.write(_output, _value.iiop_version);
			_output.writeString(_value.host);
			_output.writeShort(_value.port);
			_output.writeByteArray(_value.object_key);
			com.sybase.org.omg.IOP.TaggedComponent[] components = _value.components;
			// Null components go out as count 0 and come back as an empty array.
			if (components == null)
			{
				_output.writeInt(0);
			}
			else
			{
				int _componentsLen = components.Length;
				_output.writeInt(_componentsLen);
				for (int i = 0; i < _componentsLen; i++)
				{
					com.sybase.org.omg.IOP.TaggedComponentHelper.write(_output, components[i]);
				}
			}
		} // write
	} // ProfileBody_1_1Helper
} // IIOP
