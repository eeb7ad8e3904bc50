/*
 * A TimeInfo plus an isNull flag; value stays null until assigned.
 */
namespace XDT
{
	public class TimeValue
	{
		public TimeInfo value;
		public bool isNull;
	}
}
