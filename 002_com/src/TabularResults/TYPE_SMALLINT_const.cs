/*
 * SMALLINT type code 5, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_SMALLINT_const {
		public const int _value = 5;
		public static readonly int value = 5;
	}

} // namespace
