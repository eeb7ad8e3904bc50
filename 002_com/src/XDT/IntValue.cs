/*
 * Pairs an int with a separate isNull flag; the defaults are zero and false.
 */
namespace XDT
{
	public class IntValue
	{
		public int value;
		public bool isNull;
	}
}
