/*
 * Flag bit 64 (searchable), a power of two, so flags OR together.
 */
namespace TabularResults {


	public class FLAG_SEARCHABLE_const {
		public const int _value = 64;
		public static readonly int value = 64;
	}

} // namespace
