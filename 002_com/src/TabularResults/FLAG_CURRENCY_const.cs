/*
 * Flag bit 4 (currency), a power of two, so flags OR together.
 */
namespace TabularResults {


	public class FLAG_CURRENCY_const {
		public const int _value = 4;
		public static readonly int value = 4;
	}

} // namespace
