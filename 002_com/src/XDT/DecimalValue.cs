/*
 * A decimal held as a string, with a separate isNull flag.
 */
namespace XDT
{
	public class DecimalValue
	{
		public string value;
		public bool isNull;
	}
}
