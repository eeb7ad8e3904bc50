/*
 * Marshals a Version as two bytes, major then minor. A null value is written as a new Version, so
 * both bytes are zero.
 */
using System;
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public abstract class VersionHelper
	{
		public static Version read(CdrInputStream _input)
		{
			Version result = new Version();
			result.major = _input.readByte();
			result.minor = _input.readByte();
			return result;
		} // read

		public static void write(CdrOutputStream _output, Version _value)
		{
			if (_value == null)
			{
				_value = new Version();
			}
			_output.writeByte(_value.major);
			_output.writeByte(_value.minor);
		} // write
	} // VersionHelper
} // GIOP
