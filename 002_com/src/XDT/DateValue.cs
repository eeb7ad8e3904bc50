/*
 * A DateInfo plus an isNull flag; value stays null until assigned.
 */
namespace XDT
{
	public class DateValue
	{
		public DateInfo value;
		public bool isNull;
	}
}
