/*
 * One row: an int type code, the row's properties and its cell values.
 */
namespace XDT
{
	public class DataRow
	{
		public int type;
		public Property[] properties;
		public DataValue[] values;
	}
}
