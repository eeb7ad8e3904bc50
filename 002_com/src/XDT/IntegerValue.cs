/*
 * An integer held as a string, with a separate isNull flag.
 */
namespace XDT
{
	public class IntegerValue
	{
		public string value;
		public bool isNull;
	}
}
