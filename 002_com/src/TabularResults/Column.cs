/*
 * Plain data carrier with public fields, serialized field by field by ColumnHelper in declaration
 * order.
 */
using Jaguar;
using com.sybase.iiop.net;

namespace TabularResults {
	public class Column {
		public int flags;
		public int width;
		public int scale;
		public string name;
		public string label;
		public TabularResults.Data values;
		public bool[] nulls; 
 	}

} // namespace
