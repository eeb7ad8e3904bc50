/*
 * TIME type code 92, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_TIME_const {
		public const int _value = 92;
		public static readonly int value = 92;
	}

} // namespace
