/*
 * Writes the name string, then the DataValue with its discriminator, and reading follows the same
 * order. A null value field goes out as a code-0 DataValue with payload 0.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class PropertyHelper
	{
		public static Property read (CdrInputStream _input)
		{
			Property _struct = new Property ();
			_struct.name = _input.readString ();
			_struct.value = DataValueHelper.read (_input);
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, Property _value)
		{
			if (_value == null) {
				_value = new Property ();
			}
			_output.writeString (_value.name);
			DataValueHelper.write (_output, _value.value);
		}
	}
}
