/*
 * Groups one field of every value shape the XDT types use: a plain array of each primitive type
 * and of string, one wrapper with an isNull flag per scalar kind, and a whole DataTable. It has
 * public fields only and no logic, and every field starts null.
 */
namespace XDT
{
	public class AllTypesStructure
	{
		public bool[] theBooleanArray;
		public byte[] theByteArray;
		public short[] theShortArray;
		public int[] theIntArray;
		public long[] theLongArray;
		public float[] theFloatArray;
		public double[] theDoubleArray;
		public string[] theStringArray;
		public XDT.BooleanValue theBooleanValue;
		public XDT.FloatValue theFloatValue;
		public XDT.DoubleValue theDoubleValue;
		public XDT.ByteValue theByteValue;
		public XDT.ShortValue theShortValue;
		public XDT.IntValue theIntValue;
		public XDT.LongValue theLongValue;
		public XDT.DecimalValue theDecimalValue;
		public XDT.IntegerValue theIntegerValue;
		public XDT.DateValue theDateValue;
		public XDT.TimeValue theTimeValue;
		public XDT.DateTimeValue theDateTimeValue;
		public XDT.DataTable theDataTable;
	}
}
