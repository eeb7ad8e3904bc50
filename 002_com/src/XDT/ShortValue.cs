/*
 * Pairs a short with a separate isNull flag; the defaults are zero and false.
 */
namespace XDT
{
	public class ShortValue
	{
		public short value;
		public bool isNull;
	}
}
