/*
 * Reads and writes 16-, 32- and 64-bit integers in a byte array in big-endian order, most
 * significant byte first, either at index 0 or at a given offset. The 64-bit methods are built
 * from two 32-bit calls (high word first), and the 48-bit writer from a 16-bit and a 32-bit call.
 */
namespace com.sybase.iiop.net
{
	public class BigEndian
	{

		// Short (2-byte) get/set.
		public static short getShort(byte[] bytes) 
		{
			return getShort(bytes, 0);
		}

		public static short getShort(byte[] bytes, int offset) 
		{
			// Needs bytes.Length >= offset+2; there is no bounds check, so a short array throws
			// IndexOutOfRangeException.
			uint s=0, b1, b2;

			b1 = ((uint)bytes[offset] << 8)   & (uint)0x0000ff00L;
			b2 = ((uint)bytes[offset+1])      & (uint)0x000000ffL;

			s =  (b1 | b2);

			// The cast restores the sign: bytes FF FE give 0xFFFE, returned as -2.
			return (short)s;
		}

		// Integer (4-byte) get/set.
		public static int getInt(byte[] bytes) 
		{
			return getInt(bytes, 0);  
		}

		public static int getInt(byte[] bytes, int offset) 
		{
			uint n=0, b1, b2, b3, b4;

			b1 = ((uint)bytes[offset] << 24)   & (uint)0xff000000L;
			b2 = ((uint)bytes[offset+1] << 16) & (uint)0x00ff0000L;
			b3 = ((uint)bytes[offset+2] << 8)  & (uint)0x0000ff00L;
			b4 = ((uint)bytes[offset+3])       & (uint)0x000000ffL;

			n =  (b1 | b2 | b3 | b4);

			// A first byte of 0x80 or more yields a negative int.
			return (int)n;
		}

		// Long (8-byte) get/set.
		public static long getLong(byte[] bytes) 
		{
			return getLong(bytes, 0);
		}

		public static long getLong(byte[] bytes, int offset) 
		{
			// convert as two longs and shift the first one, then mask. 
			ulong high = (uint)getInt(bytes, offset)  & (uint)0x00000000ffffffffL;
			ulong low = (uint)getInt(bytes, offset+4) & (uint)0x00000000ffffffffL;

			// Going through uint keeps a negative low word from sign-extending over the high
			// word's bits in the OR.
			long ret = (long)((high << 32) | low);

			return ret;
		}

		public static void setShort(byte[] bytes, short value) 
		{
			setShort(bytes, 0, value);
		}

		public static void setShort(byte[] bytes, int offset, short value) 
		{
			bytes[offset]   = (byte)((value >> 8)  & 0x00ff);
			bytes[offset+1] = (byte)(value         & 0x00ff);
		}

		public static void setInt(byte[] bytes, int value) 
		{
			setInt(bytes, 0, value);
		}

		public static void setInt(byte[] bytes, int offset, int value) 
		{
			bytes[offset]   = (byte)((value >> 24)  & 0x000000ff);
			bytes[offset+1] = (byte)((value >> 16)  & 0x000000ff);
			bytes[offset+2] = (byte)((value >> 8)   & 0x000000ff);
			bytes[offset+3] = (byte)(value          & 0x000000ff);
		}

		public static void setLong(byte[] bytes, long value) 
		{
			setLong(bytes, 0, value);
		}

		public static void setLong(byte[] bytes, int offset, long value) 
		{
			int high = (int)(value >> 32 & 0x00000000ffffffffL);
			int low  = (int)(value & 0x00000000ffffffffL);

			setInt(bytes, offset,   high);
			setInt(bytes, offset+4, low);
		}

		// 6 byte arrays only used for GIOP 
		// message header message_size.
		public static void set48BitLong(byte[] bytes, long value) 
		{
			set48BitLong(bytes, 0, value);
		}

		public static void set48BitLong(byte[] bytes, int offset, long value) 
		{
			int high = (int)(value >> 32 & 0x00000000ffffffffL);
			int low  = (int)(value & 0x00000000ffffffffL);

			// Only bits 0-47 are written, filling 6 bytes, and higher bits are dropped:
			// 0x000100000002 becomes 00 01 00 00 00 02.
			setShort(bytes, offset,   (short)high);
			setInt(bytes,   offset+2, low);
		}

	}
}
