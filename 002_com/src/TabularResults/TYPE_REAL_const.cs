/*
 * REAL type code 7, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_REAL_const {
		public const int _value = 7;
		public static readonly int value = 7;
	}

} // namespace
