/*
 * The same number twice; const _value is built into callers at compile time, while value is read
 * at run time.
 */
namespace com.sybase.org.omg.IOP
{
	public class TAG_SSL_SEC_TRANS_const
	{
		public static readonly int value = 20;
		public const int _value = 20;
	}
}
