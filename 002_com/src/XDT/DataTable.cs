/*
 * A table: its properties, its column descriptions and its rows, each held as an array.
 */
namespace XDT
{
	public class DataTable
	{
		public Property[] properties;
		public DataColumn[] columns;
		public DataRow[] rows;
	}
}
