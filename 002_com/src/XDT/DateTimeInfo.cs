/*
 * A date and time with nanoseconds and a short zoneOffset, held as plain fields.
 */
namespace XDT
{
	public class DateTimeInfo
	{
		public int nanosecond;
		public int year;
		public byte month;
		public byte day;
		public byte hour;
		public byte minute;
		public byte second;
		public short zoneOffset;
	}
}
