/*
 * Models the reply status as an int wrapper, with six shared instances for the known codes 0 to 5.
 * The code, not the instance, identifies a status, because the helper's read builds a new object
 * each time.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.GIOP
{
	public class ReplyStatusType_1_2
	{
		public const int _NO_EXCEPTION = 0;
		public const int _USER_EXCEPTION = 1;
		public const int _SYSTEM_EXCEPTION = 2;
		public const int _LOCATION_FORWARD = 3;
		public const int _LOCATION_FORWARD_PERM = 4;
		public const int _NEEDS_ADDRESSING_MODE = 5;

		public static readonly ReplyStatusType_1_2 NO_EXCEPTION = new ReplyStatusType_1_2(_NO_EXCEPTION);
		public static readonly ReplyStatusType_1_2 USER_EXCEPTION = new ReplyStatusType_1_2(_USER_EXCEPTION);
		public static readonly ReplyStatusType_1_2 SYSTEM_EXCEPTION = new ReplyStatusType_1_2(_SYSTEM_EXCEPTION);
		public static readonly ReplyStatusType_1_2 LOCATION_FORWARD = new ReplyStatusType_1_2(_LOCATION_FORWARD);
		public static readonly ReplyStatusType_1_2 LOCATION_FORWARD_PERM = new ReplyStatusType_1_2(_LOCATION_FORWARD_PERM);
		public static readonly ReplyStatusType_1_2 NEEDS_ADDRESSING_MODE = new ReplyStatusType_1_2(_NEEDS_ADDRESSING_MODE);

		/// <summary>
		/// This is public so ReplyStatusType_1_2Helper can set it directly. Compare statuses by
		/// this value, not by reference.
		/// </summary>
		public int __value;

		public ReplyStatusType_1_2()
		{
		} // ctor

		public ReplyStatusType_1_2(int _value)
		{
			__value = _value;
		}

		public int value()
		{
			return __value;
		}

	} // ReplyStatusType_1_2

}; // GIOP
