/*
 * VARCHAR type code 12, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_VARCHAR_const {
		public const int _value = 12;
		public static readonly int value = 12;
	}

} // namespace
