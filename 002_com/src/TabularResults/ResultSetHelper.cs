/*
 * Converts a ResultSet to and from a CDR stream: the rows count, then a count-prefixed column
 * array. Each column is delegated to ColumnHelper, and write keeps read's order.
 */
using System;
using System.Collections.Generic;
using Jaguar;
using com.sybase.iiop.net;

namespace TabularResults {
	public abstract class ResultSetHelper  {
	
		public static TabularResults.ResultSet read(CdrInputStream _input) {
			TabularResults.ResultSet c = new TabularResults.ResultSet();
			c.rows = _input.readInt();
			{
			  int _arrayLength0 = _input.readInt();
			  // A negative column count throws OverflowException.
			  if (_arrayLength0 < 0) { throw new OverflowException(); }
			  List<TabularResults.Column> _list0 = new List<TabularResults.Column>();
			  for(int i0=0; i0 < _arrayLength0; i0++) {
			    _list0.Add(TabularResults.ColumnHelper.read(_input));
			  }
			  c.columns = _list0.ToArray();
			}
			return c;
		}

		public static void write(CdrOutputStream _output, TabularResults.ResultSet _value) {
		   // A null result set is written as rows 0 with no columns.
		   if (_value == null) { _value = new TabularResults.ResultSet(); }
			_output.writeInt(_value.rows);
			{
			  // Null columns are sent as count 0 and read back as an empty array.
			  if (_value.columns == null ) { 
			    _output.writeInt(0);
			  } else {
			    int _arrayLength0 = _value.columns.Length;
			    _output.writeInt(_arrayLength0);
			    for(int i0=0; i0 < _arrayLength0; i0++) {
			      TabularResults.ColumnHelper.write(_output, _value.columns[i0]);
			    }
			  }
			}
		}

	} // ResultSetHelper

} // namespace
