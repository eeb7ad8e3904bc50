/*
 * Flag bit 8 (not nullable), a power of two, so flags OR together.
 */
namespace TabularResults {


	public class FLAG_NOT_NULLABLE_const {
		public const int _value = 8;
		public static readonly int value = 8;
	}

} // namespace
