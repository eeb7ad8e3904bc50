/*
 * Converts a Column to and from a CDR stream in one fixed field order: three ints, two strings,
 * values through DataHelper, then a count-prefixed boolean array. write must mirror read exactly,
 * or every later field decodes wrongly.
 */
using System;
using System.Collections.Generic;
using Jaguar;
using com.sybase.iiop.net;

namespace TabularResults {
	public abstract class ColumnHelper  {
	
		public static TabularResults.Column read(CdrInputStream _input) {
			TabularResults.Column c = new TabularResults.Column();
			c.flags = _input.readInt();
			c.width = _input.readInt();
			c.scale = _input.readInt();
			c.name = _input.readString();
			c.label = _input.readString();
			c.values = TabularResults.DataHelper.read(_input);
			{
			  int _arrayLength0 = _input.readInt();
			  // A negative count is rejected with OverflowException before any element is read.
			  if (_arrayLength0 < 0) { throw new OverflowException(); }
			  List<bool> _list0 = new List<bool>();
			  for(int i0=0; i0 < _arrayLength0; i0++) {
			    _list0.Add(_input.readBoolean());
			  }
			  c.nulls = _list0.ToArray();
			}
			return c;
		}

		public static void write(CdrOutputStream _output, TabularResults.Column _value) {
		   // A null column is written as a new Column with default field values.
		   if (_value == null) { _value = new TabularResults.Column(); }
			_output.writeInt(_value.flags);
			_output.writeInt(_value.width);
			_output.writeInt(_value.scale);
			_output.writeString(_value.name);
			_output.writeString(_value.label);
			TabularResults.DataHelper.write(_output, _value.values);
			{
			  // A null nulls array is sent as count 0 and reads back as empty, not null. For
			  // example, {true,false} is sent as 2, true, false.
			  if (_value.nulls == null ) { 
			    _output.writeInt(0);
			  } else {
			    int _arrayLength0 = _value.nulls.Length;
			    _output.writeInt(_arrayLength0);
			    for(int i0=0; i0 < _arrayLength0; i0++) {
			      _output.writeBoolean(_value.nulls[i0]);
			    }
			  }
			}
		}

	} // ColumnHelper

} // namespace
