/*
 * Converts a DataColumn to and from the CDR stream field by field: two strings, seven shorts, two
 * ints, then a count-prefixed sequence of Property entries, each handled by PropertyHelper. read
 * and write must list the fields in exactly the same order, because the stream carries no field
 * names; a change on one side needs the same change on the other.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DataColumnHelper
	{
		public static DataColumn read (CdrInputStream _input)
		{
			DataColumn _struct = new DataColumn ();
			_struct.name = _input.readString ();
			_struct.label = _input.readString ();
			_struct.type = _input.readShort ();
			_struct.flags = _input.readShort ();
			_struct.displaySize = _input.readShort ();
			_struct.isNullable = _input.readShort ();
			_struct.isWritable = _input.readShort ();
			_struct.precision = _input.readShort ();
			_struct.scale = _input.readShort ();
			_struct.maxLength = _input.readInt ();
			_struct.sqlType = _input.readInt ();
			// A negative count cannot be a length, so it throws instead of quietly giving an empty
			// list while the later reads go on from the wrong position.
			int _struct_properties_size = _input.readInt ();
			if (_struct_properties_size < 0) {
				throw new CorbaMarshalException ();
			}
			System.Collections.Generic.List<Property> _struct_properties = new System.Collections.Generic.List<Property> ();
			for (int _struct_properties_index = 0; _struct_properties_index < _struct_properties_size; _struct_properties_index++) {
				_struct_properties.Add (XDT.PropertyHelper.read (_input));
			}
			// The result is never null; a count of 0 gives an empty array.
			_struct.properties = _struct_properties.ToArray ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, DataColumn _value)
		{
			if (_value == null) {
				_value = new DataColumn ();
			}
			_output.writeString (_value.name);
			_output.writeString (_value.label);
			_output.writeShort (_value.type);
			_output.writeShort (_value.flags);
			_output.writeShort (_value.displaySize);
			_output.writeShort (_value.isNullable);
			_output.writeShort (_value.isWritable);
			_output.writeShort (_value.precision);
			_output.writeShort (_value.scale);
			_output.writeInt (_value.maxLength);
			_output.writeInt (_value.sqlType);
			Property[] _struct_properties = _value.properties;
			// A null array goes out as count 0, so it reads back as an empty array, not null.
			if (_struct_properties == null) {
				_output.writeInt (0);
			} else {
				int   _struct_properties_size = _struct_properties.Length;
				_output.writeInt (_struct_properties_size);
				for (int _struct_properties_index = 0; _struct_properties_index < _struct_properties_size; _struct_properties_index++) {
					XDT.PropertyHelper.write (_output, _struct_properties [_struct_properties_index]);
				}
			}
		}
	}
}
