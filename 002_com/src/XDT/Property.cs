/*
 * A named DataValue; name and value both start null.
 */
namespace XDT
{
	public class Property
	{
		public string name;
		public DataValue value;
	}
}
