namespace com.sybase.org.omg.GIOP
{
	/// <summary>
	/// GIOP message type codes, as carried in the eighth octet of the message header.
	/// </summary>
	public class MsgType_1_1
	{
		public const int _Request = 0;
		public const int _Reply = 1;
		public const int _CancelRequest = 2;
		public const int _LocateRequest = 3;
		public const int _LocateReply = 4;
		public const int _CloseConnection = 5;
		public const int _MessageError = 6;
		public const int _Fragment = 7;
	} // MsgType_1_1

} // GIOP
