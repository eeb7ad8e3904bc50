/*
 * Flag bit 32 (read-only), a power of two, so flags OR together.
 */
namespace TabularResults {


	public class FLAG_READONLY_const {
		public const int _value = 32;
		public static readonly int value = 32;
	}

} // namespace
