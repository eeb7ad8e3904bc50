/*
 * DATE type code 91, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_DATE_const {
		public const int _value = 91;
		public static readonly int value = 91;
	}

} // namespace
