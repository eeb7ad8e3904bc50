/*
 * Flag bit 16 (nullable), a power of two, so flags OR together.
 */
namespace TabularResults {


	public class FLAG_NULLABLE_const {
		public const int _value = 16;
		public static readonly int value = 16;
	}

} // namespace
