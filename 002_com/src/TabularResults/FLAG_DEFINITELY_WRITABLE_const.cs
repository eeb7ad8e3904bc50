/*
 * Flag bit 512 (definitely writable), a power of two, so flags combine.
 */
namespace TabularResults {


	public class FLAG_DEFINITELY_WRITABLE_const {
		public const int _value = 512;
		public static readonly int value = 512;
	}

} // namespace
