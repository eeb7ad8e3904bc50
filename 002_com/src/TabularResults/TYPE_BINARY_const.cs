/*
 * BINARY type code -2, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_BINARY_const {
		public const int _value = -2;
		public static readonly int value = -2;
	}

} // namespace
