/*
 * Flag bit 128 (unsigned), a power of two, so flags OR together.
 */
namespace TabularResults {


	public class FLAG_UNSIGNED_const {
		public const int _value = 128;
		public static readonly int value = 128;
	}

} // namespace
