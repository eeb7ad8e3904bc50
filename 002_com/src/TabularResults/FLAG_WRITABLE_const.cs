/*
 * Flag bit 256 (writable), a power of two, so flags OR together.
 */
namespace TabularResults {


	public class FLAG_WRITABLE_const {
		public const int _value = 256;
		public static readonly int value = 256;
	}

} // namespace
