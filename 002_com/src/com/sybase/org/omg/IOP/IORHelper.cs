/*
 * Marshals an IOR as its type_id string followed by a count-prefixed sequence of TaggedProfile
 * entries, each handed to TaggedProfileHelper. read and write keep the same order, and reading
 * always yields a non-null profiles array.
 */
using com.sybase.iiop.net;

namespace com.sybase.org.omg.IOP
{
	public abstract class IORHelper
	{
		public static IOR read (CdrInputStream _input)
		{
			IOR _struct = new IOR ();
			_struct.type_id = _input.readString ();
			// A negative count throws CorbaMarshalException; zero gives an empty array.
			int _struct_profiles_size = _input.readInt ();
			if (_struct_profiles_size < 0) {
				throw new CorbaMarshalException ();
			}
			System.Collections.Generic.List<TaggedProfile> _struct_profiles = new System.Collections.Generic.List<TaggedProfile> ();
			for (int _struct_profiles_index = 0; _struct_profiles_index < _struct_profiles_size; _struct_profiles_index++) {
				_struct_profiles.Add (com.sybase.org.omg.IOP.TaggedProfileHelper.read (_input));
			}
			_struct.profiles = _struct_profiles.ToArray ();
			return _struct;
		}
	
		public static void write (CdrOutputStream _output, IOR _value)
		{
			if (_value == null) {
				_value = new IOR ();
			}
			_output.writeString (_value.type_id);
			TaggedProfile[] _struct_profiles = _value.profiles;
			// A null profiles array is written as count 0, so it reads back as an empty array.
			if (_struct_profiles == null) {
				_output.writeInt (0);
			} else {
				int   _struct_profiles_size = _struct_profiles.Length;
				_output.writeInt (_struct_profiles_size);
				for (int _struct_profiles_index = 0; _struct_profiles_index < _struct_profiles_size; _struct_profiles_index++) {
					TaggedProfileHelper.write (_output, _struct_profiles [_struct_profiles_index]);
				}
			}
		}
	}
}
