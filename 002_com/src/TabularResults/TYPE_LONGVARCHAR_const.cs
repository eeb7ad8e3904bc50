/*
 * LONGVARCHAR type code -1, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_LONGVARCHAR_const {
		public const int _value = -1;
		public static readonly int value = -1;
	}

} // namespace
