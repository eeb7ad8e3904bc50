/*
 * Pairs a byte with a separate isNull flag; the defaults are zero and false.
 */
namespace XDT
{
	public class ByteValue
	{
		public byte value;
		public bool isNull;
	}
}
