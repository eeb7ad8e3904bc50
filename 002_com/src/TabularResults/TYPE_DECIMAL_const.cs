/*
 * DECIMAL type code 3, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_DECIMAL_const {
		public const int _value = 3;
		public static readonly int value = 3;
	}

} // namespace
