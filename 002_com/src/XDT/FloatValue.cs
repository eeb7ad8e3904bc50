/*
 * Pairs a float with a separate isNull flag; the defaults are zero and false.
 */
namespace XDT
{
	public class FloatValue
	{
		public float value;
		public bool isNull;
	}
}
