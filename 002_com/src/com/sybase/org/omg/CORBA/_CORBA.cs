/*
 * Placeholder Any whose helper reads nothing from the stream, returns an empty Any, and writes
 * nothing.
 */
#pragma warning disable 1591

namespace com.sybase.org.omg.CORBA
{
	using com.sybase.iiop.net;
    /// <summary>
	///*
	///*  OMG IDL generated definitions.
	///*
	/// </summary>
	public class Any
	{
		public Any()
		{
		}
	}
	
	public abstract class AnyHelper
	{
		public static Any read (CdrInputStream _input)
		{
			Any _value = new Any();
			return _value;
		}
		
		public static void write (CdrOutputStream _output, Any _value)
		{
			if (_value == null)
				_value = new Any();
		}
	}
}
