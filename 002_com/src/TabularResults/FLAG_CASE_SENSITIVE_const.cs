/*
 * Flag bit 2 (case-sensitive), a power of two, so flags OR together.
 */
namespace TabularResults {


	public class FLAG_CASE_SENSITIVE_const {
		public const int _value = 2;
		public static readonly int value = 2;
	}

} // namespace
