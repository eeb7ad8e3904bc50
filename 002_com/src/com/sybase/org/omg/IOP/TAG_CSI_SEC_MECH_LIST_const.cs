/*
 * Holds one number twice, as a static readonly field and as a compile-time const.
 */
namespace com.sybase.org.omg.IOP
{
	public class TAG_CSI_SEC_MECH_LIST_const
	{
		public static readonly int value = 33;
		public const int _value = 33;
	}
}
