/*
 * BLOB type code 2004, as an inlined const and a runtime readonly field.
 */
namespace TabularResults {


	public class TYPE_BLOB_const {
		public const int _value = 2004;
		public static readonly int value = 2004;
	}

} // namespace
