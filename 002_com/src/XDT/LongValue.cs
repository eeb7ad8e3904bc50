/*
 * Pairs a long with a separate isNull flag; the defaults are zero and false.
 */
namespace XDT
{
	public class LongValue
	{
		public long value;
		public bool isNull;
	}
}
