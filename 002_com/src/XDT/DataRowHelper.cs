/*
 * Serializes a DataRow as an int type, then a count-prefixed Property sequence, then a
 * count-prefixed DataValue sequence whose elements DataValueHelper encodes, each with its own
 * discriminator. Each sequence is read straight after its count, so the properties must be fully
 * consumed before the values count is read. read and write share this order exactly.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DataRowHelper
	{
		public static DataRow read (CdrInputStream _input)
		{
			DataRow _struct = new DataRow ();
			_struct.type = _input.readInt ();
			// A negative count throws rather than being treated as zero.
			int _struct_properties_size = _input.readInt ();
			if (_struct_properties_size < 0) {
				throw new CorbaMarshalException ();
			}
			System.Collections.Generic.List<Property> _struct_properties = new System.Collections.Generic.List<Property> ();
			int _struct_properties_index = 0;
			for (; _struct_properties_index < _struct_properties_size; _struct_properties_index++) {
				_struct_properties.Add (XDT.PropertyHelper.read (_input));
			}
			_struct.properties = _struct_properties.ToArray ();
			// Each DataValue reads its own discriminator first, so the elements may differ in
			// kind, for example an int cell next to a string cell.
			int _struct_values_size = _input.readInt ();
			if (_struct_values_size < 0) {
				throw new CorbaMarshalException ();
			}
			System.Collections.Generic.List<DataValue> _struct_values = new System.Collections.Generic.List<DataValue> ();
			for (int _struct_values_index = 0; _struct_values_index < _struct_values_size; _struct_values_index++) {
				_struct_values.Add (XDT.DataValueHelper.read (_input));
			}
			_struct.values = _struct_values.ToArray ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, DataRow _value)
		{
			// A null row is written as type 0 with two empty sequences.
			if (_value == null) {
				_value = new DataRow ();
			}
			_output.writeInt (_value.type);
			Property[] _struct_properties = _value.properties;
			if (_struct_properties == null) {
				_output.writeInt (0);
			} else {
				int   _struct_properties_size = _struct_properties.Length;
				_output.writeInt (_struct_properties_size);
				int _struct_properties_index = 0;
				for (; _struct_properties_index < _struct_properties_size; _struct_properties_index++) {
					XDT.PropertyHelper.write (_output, _struct_properties [_struct_properties_index]);
				}
			}
			DataValue[] _struct_values = _value.values;
			// A null array is sent as count 0 and comes back as an empty array.
			if (_struct_values == null) {
				_output.writeInt (0);
			} else {
				int   _struct_values_size = _struct_values.Length;
				_output.writeInt (_struct_values_size);
				for (int _struct_values_index = 0; _struct_values_index < _struct_values_size; _struct_values_index++) {
					XDT.DataValueHelper.write (_output, _struct_values [_struct_values_index]);
				}
			}
		}
	}
}
