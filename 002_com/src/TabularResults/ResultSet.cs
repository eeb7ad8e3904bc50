/*
 * Data carrier of a row count and columns, serialized by ResultSetHelper.
 */
using Jaguar;
using com.sybase.iiop.net;

namespace TabularResults {
	public class ResultSet {
		public int rows;
		public TabularResults.Column[] columns; 
 	}

} // namespace
