/*
 * Flag bit 1 (auto-increment), a power of two, so flags OR together.
 */
namespace TabularResults {


	public class FLAG_AUTO_INCREMENT_const {
		public const int _value = 1;
		public static readonly int value = 1;
	}

} // namespace
