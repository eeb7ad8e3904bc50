/*
 * TINYINT type code -6, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_TINYINT_const {
		public const int _value = -6;
		public static readonly int value = -6;
	}

} // namespace
