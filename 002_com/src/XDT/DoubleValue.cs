/*
 * Pairs a double with a separate isNull flag; the defaults are zero and false.
 */
namespace XDT
{
	public class DoubleValue
	{
		public double value;
		public bool isNull;
	}
}
