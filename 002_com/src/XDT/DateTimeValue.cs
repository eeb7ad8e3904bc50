/*
 * A DateTimeInfo plus an isNull flag; value stays null until assigned.
 */
namespace XDT
{
	public class DateTimeValue
	{
		public DateTimeInfo value;
		public bool isNull;
	}
}
