/*
 * TIMESTAMP type code 93, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_TIMESTAMP_const {
		public const int _value = 93;
		public static readonly int value = 93;
	}

} // namespace
