/*
 * DOUBLE type code 8, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_DOUBLE_const {
		public const int _value = 8;
		public static readonly int value = 8;
	}

} // namespace
