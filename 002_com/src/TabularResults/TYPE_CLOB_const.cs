/*
 * CLOB type code 2005, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_CLOB_const {
		public const int _value = 2005;
		public static readonly int value = 2005;
	}

} // namespace
