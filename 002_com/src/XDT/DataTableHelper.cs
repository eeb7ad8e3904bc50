/*
 * Serializes a whole DataTable as three count-prefixed sequences in a fixed order (properties,
 * then columns, then rows), handing each element to PropertyHelper, DataColumnHelper or
 * DataRowHelper. Reading recurses through the same helpers, so one call consumes the entire nested
 * structure, down to every row's values. Nothing ties the number of values in a row to the number
 * of columns; both counts are taken from the stream as sent.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DataTableHelper
	{
		public static DataTable read (CdrInputStream _input)
		{
			DataTable _struct = new DataTable ();
			// Each count is checked for a negative value before its loop; such input throws
			// CorbaMarshalException instead of giving an empty array.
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
			int _struct_columns_size = _input.readInt ();
			if (_struct_columns_size < 0) {
				throw new CorbaMarshalException ();
			}
			System.Collections.Generic.List<DataColumn> _struct_columns = new System.Collections.Generic.List<DataColumn> ();
			int _struct_columns_index = 0;
			for (; _struct_columns_index < _struct_columns_size; _struct_columns_index++) {
				_struct_columns.Add (XDT.DataColumnHelper.read (_input));
			}
			_struct.columns = _struct_columns.ToArray ();
			// Rows come last, after all columns. For example, counts 0, 2 and 3 read no
			// properties, two column descriptions and three rows.
			int _struct_rows_size = _input.readInt ();
			if (_struct_rows_size < 0) {
				throw new CorbaMarshalException ();
			}
			System.Collections.Generic.List<DataRow> _struct_rows = new System.Collections.Generic.List<DataRow> ();
			for (int _struct_rows_index = 0; _struct_rows_index < _struct_rows_size; _struct_rows_index++) {
				_struct_rows.Add (XDT.DataRowHelper.read (_input));
			}
			_struct.rows = _struct_rows.ToArray ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, DataTable _value)
		{
			// A null table goes out as three zero counts and reads back as a table with three
			// empty arrays.
			if (_value == null) {
				_value = new DataTable ();
			}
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
			DataColumn[] _struct_columns = _value.columns;
			if (_struct_columns == null) {
				_output.writeInt (0);
			} else {
				int   _struct_columns_size = _struct_columns.Length;
				_output.writeInt (_struct_columns_size);
				int _struct_columns_index = 0;
				for (; _struct_columns_index < _struct_columns_size; _struct_columns_index++) {
					XDT.DataColumnHelper.write (_output, _struct_columns [_struct_columns_index]);
				}
			}
			// As with the other arrays, a null rows array becomes count 0; a null element inside
			// it goes to DataRowHelper, which writes a default row.
			DataRow[] _struct_rows = _value.rows;
			if (_struct_rows == null) {
				_output.writeInt (0);
			} else {
				int   _struct_rows_size = _struct_rows.Length;
				_output.writeInt (_struct_rows_size);
				for (int _struct_rows_index = 0; _struct_rows_index < _struct_rows_size; _struct_rows_index++) {
					XDT.DataRowHelper.write (_output, _struct_rows [_struct_rows_index]);
				}
			}
		}
	}
}
