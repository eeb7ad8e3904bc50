/*
 * A calendar date: int year, byte month and day, and a short zoneOffset.
 */
namespace XDT
{
	public class DateInfo
	{
		public int year;
		public byte month;
		public byte day;
		public short zoneOffset;
	}
}
