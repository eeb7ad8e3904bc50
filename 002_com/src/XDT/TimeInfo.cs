/*
 * A time of day with nanoseconds and a short zoneOffset, held as plain fields.
 */
namespace XDT
{
	public class TimeInfo
	{
		public int nanosecond;
		public byte hour;
		public byte minute;
		public byte second;
		public short zoneOffset;
	}
}
