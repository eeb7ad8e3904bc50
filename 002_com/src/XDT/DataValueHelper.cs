/*
 * Encodes a DataValue as a short discriminator followed by a payload whose type depends on it.
 * Primitives use the matching stream call, codes 1002, 1010 and 1011 carry strings, 1001 carries a
 * byte array, and the date and time structs go through their helpers. read creates a fresh
 * instance per case and sets __switch and __object directly, without the setters, so it must use
 * the same codes as DataValue. Both directions must agree case by case, because the discriminator
 * alone decides what follows it.
 */
using com.sybase.iiop.net;

namespace XDT
{
	public abstract class DataValueHelper
	{
		public static DataValue read (CdrInputStream _input)
		{
			short _id;
			// The discriminator must be read first, since it selects which payload read follows;
			// for example, 1008 reads one int and 1014 reads a whole DateTimeInfo.
			_id = _input.readShort ();
			switch (_id) {
			case 1003:
				DataValue _discr1003 = new DataValue ();
				_discr1003.__switch = (short)1003;
				bool _case1003 = _input.readBoolean ();
				_discr1003.__object = _case1003;
				return _discr1003;
			case 1006:
				DataValue _discr1006 = new DataValue ();
				_discr1006.__switch = (short)1006;
				byte _case1006 = _input.readByte ();
				_discr1006.__object = _case1006;
				return _discr1006;
			case 1005:
				DataValue _discr1005 = new DataValue ();
				_discr1005.__switch = (short)1005;
				double _case1005 = _input.readDouble ();
				_discr1005.__object = _case1005;
				return _discr1005;
			case 1004:
				DataValue _discr1004 = new DataValue ();
				_discr1004.__switch = (short)1004;
				float _case1004 = _input.readFloat ();
				_discr1004.__object = _case1004;
				return _discr1004;
			case 1008:
				DataValue _discr1008 = new DataValue ();
				_discr1008.__switch = (short)1008;
				int _case1008 = _input.readInt ();
				_discr1008.__object = _case1008;
				return _discr1008;
			case 1009:
				DataValue _discr1009 = new DataValue ();
				_discr1009.__switch = (short)1009;
				long _case1009 = _input.readLong ();
				_discr1009.__object = _case1009;
				return _discr1009;
			case 1007:
				DataValue _discr1007 = new DataValue ();
				_discr1007.__switch = (short)1007;
				short _case1007 = _input.readShort ();
				_discr1007.__object = _case1007;
				return _discr1007;
			// Code 0 is the null kind, yet it still reads a short payload, so the stream stays in
			// step with write.
			case 0:
				DataValue _discr0 = new DataValue ();
				_discr0.__switch = (short)0;
				short _case0 = _input.readShort ();
				_discr0.__object = _case0;
				return _discr0;
			// Three codes share string payloads; only the code tells a plain string from decimal
			// or integer text.
			case 1002:
				DataValue _discr1002 = new DataValue ();
				_discr1002.__switch = (short)1002;
				string _case1002 = _input.readString ();
				_discr1002.__object = _case1002;
				return _discr1002;
			case 1001:
				DataValue _discr1001 = new DataValue ();
				_discr1001.__switch = (short)1001;
				byte[] _case1001 = _input.readByteArray ();
				_discr1001.__object = _case1001;
				return _discr1001;
			case 1010:
				DataValue _discr1010 = new DataValue ();
				_discr1010.__switch = (short)1010;
				string _case1010 = _input.readString ();
				_discr1010.__object = _case1010;
				return _discr1010;
			case 1011:
				DataValue _discr1011 = new DataValue ();
				_discr1011.__switch = (short)1011;
				string _case1011 = _input.readString ();
				_discr1011.__object = _case1011;
				return _discr1011;
			case 1012:
				DataValue _discr1012 = new DataValue ();
				_discr1012.__switch = (short)1012;
				DateInfo _case1012 = XDT.DateInfoHelper.read (_input);
				_discr1012.__object = _case1012;
				return _discr1012;
			case 1013:
				DataValue _discr1013 = new DataValue ();
				_discr1013.__switch = (short)1013;
				TimeInfo _case1013 = XDT.TimeInfoHelper.read (_input);
				_discr1013.__object = _case1013;
				return _discr1013;
			case 1014:
				DataValue _discr1014 = new DataValue ();
				_discr1014.__switch = (short)1014;
				DateTimeInfo _case1014 = XDT.DateTimeInfoHelper.read (_input);
				_discr1014.__object = _case1014;
				return _discr1014;
			// Any other code throws here, since no payload layout is known for it.
			default:
				throw new CorbaMarshalException ();
			}
		}
	
		public static void write (CdrOutputStream _output, DataValue _union)
		{
			// A null union is written as a default instance, with code 0 and a null payload.
			if (_union == null) {
				_union = new DataValue ();
			}
			short _discr = _union.__switch;
			_output.writeShort (_discr);
			switch (_discr) {
			case 1003:
				// Each cast assumes __object matches the code; a mismatch, such as code 1008
				// holding a string, throws InvalidCastException.
				bool _case1003 = (bool)_union.__object;
				_output.writeBoolean (_case1003);
				break;
			case 1006:
				byte _case1006 = (byte)_union.__object;
				_output.writeByte (_case1006);
				break;
			case 1005:
				double _case1005 = (double)_union.__object;
				_output.writeDouble (_case1005);
				break;
			case 1004:
				float _case1004 = (float)_union.__object;
				_output.writeFloat (_case1004);
				break;
			case 1008:
				int _case1008 = (int)_union.__object;
				_output.writeInt (_case1008);
				break;
			case 1009:
				long _case1009 = (long)_union.__object;
				_output.writeLong (_case1009);
				break;
			case 1007:
				short _case1007 = (short)_union.__object;
				_output.writeShort (_case1007);
				break;
			case 0:
				// A default instance has no payload yet; it goes out as 0.
				short _case0 = _union.__object == null ? (short)0 : (short)_union.__object;
				_output.writeShort (_case0);
				break;
			case 1002:
				string _case1002 = (string)_union.__object;
				_output.writeString (_case1002);
				break;
			case 1001:
				byte[] _case1001 = (byte[])_union.__object;
				// Byte arrays go out through writeByteArray and come back through readByteArray in
				// case 1001 of read.
				_output.writeByteArray (_case1001);
				break;
			case 1010:
				string _case1010 = (string)_union.__object;
				_output.writeString (_case1010);
				break;
			case 1011:
				string _case1011 = (string)_union.__object;
				_output.writeString (_case1011);
				break;
			case 1012:
				DateInfo _case1012 = (DateInfo)_union.__object;
				// Structured kinds go through their helpers, and a null DateInfo payload is
				// written as that helper's default instance.
				XDT.DateInfoHelper.write (_output, _case1012);
				break;
			case 1013:
				TimeInfo _case1013 = (TimeInfo)_union.__object;
				XDT.TimeInfoHelper.write (_output, _case1013);
				break;
			case 1014:
				DateTimeInfo _case1014 = (DateTimeInfo)_union.__object;
				XDT.DateTimeInfoHelper.write (_output, _case1014);
				break;
			}
		}
	}
}
