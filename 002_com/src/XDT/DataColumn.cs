/*
 * Describes one table column: name strings, short-coded type and size attributes, two int limits,
 * and attached Property entries.
 */
namespace XDT
{
	public class DataColumn
	{
		public string name;
		public string label;
		public short type;
		public short flags;
		public short displaySize;
		public short isNullable;
		public short isWritable;
		public short precision;
		public short scale;
		public int maxLength;
		public int sqlType;
		public Property[] properties;
	}
}
