/*
 * Pairs a bool with a separate isNull flag, both false by default.
 */
namespace XDT
{
	public class BooleanValue
	{
		public bool value;
		public bool isNull;
	}
}
