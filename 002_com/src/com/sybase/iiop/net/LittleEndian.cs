/*
 * Reads and writes 16-, 32- and 64-bit integers in byte arrays with the least significant byte at
 * the lowest index. Overloads without an offset start at index 0. Callers must leave enough room
 * past the offset, because only the array's own bounds checks apply. Long values are split into
 * two int halves, with the low half stored first.
 */
namespace com.sybase.iiop.net {
    /// <summary>
    /// This is a en fast bit reordering class to be used in native
    /// conversions used by the connection classes.  This provides methods
    /// to swap endian orders, translating ints from BIG_ENDIAN on the wire
    /// to native LITTLE_ENDIAN and vice versa.
    /// </summary>
    
    public class LittleEndian {
	
	public static short getShort(byte[] bytes) {
	    return getShort(bytes, 0);
	}
	
	public static short getShort(byte[] bytes, int offset) {
	    // Each byte is widened to uint, shifted and masked into its lane; bytes {0x34, 0x12} give
	    // 0x1234.
	    uint n1 = ((uint) bytes[offset + 1] << 8) & 65280;
	    uint n2 = ((uint) bytes[offset + 0]) & 255;
	    return (short) (n1 | n2);
	}
	
	
	public static int getInt(byte[] bytes) {
	    return getInt(bytes, 0);
	}
	
	public static int getInt(byte[] bytes, int offset) {
	    // Bytes {0x01, 0x02, 0x03, 0x04} give 0x04030201; when the top byte sets bit 31, the final
	    // cast yields a negative int.
	    uint n1 = ((uint) bytes[offset + 3] << 24) & 4278190080;
	    uint n2 = ((uint) bytes[offset + 2] << 16) & 16711680;
	    uint n3 = ((uint) bytes[offset + 1] << 8)  & 65280;
	    uint n4 = ((uint) bytes[offset + 0])       & 255;
	    return (int) (n1 | n2 | n3 | n4);
	}
	
	
	public static long getLong(byte[] bytes) {
	    return getLong(bytes, 0);
	}
	
	public static long getLong(byte[] bytes, int offset) {
	    // Casting each half to uint before widening stops sign extension, so a negative lower half
	    // cannot fill the upper 32 bits with ones.
	    ulong upper = (uint) getInt(bytes, offset + 4) & 4294967295;
	    ulong lower = (uint) getInt(bytes, offset + 0) & 4294967295;
	    return (long) (upper << 32 | lower);
	}
	
	
	public static void setShort(byte[] bytes, short value) {
	    setShort(bytes, 0, value);
	}
	
	public static void setShort(byte[] bytes, int offset, short value) {
	    bytes[offset+0] = (byte) ((value	   ) & 0xff);
	    bytes[offset+1] = (byte) ((value >> 0x08) & 0xff);
	}
	
	
	public static void setInt(byte[] bytes, int value) {
	    setInt(bytes, 0, value);
	}
	
	public static void setInt(byte[] bytes, int offset, int value) {
	    bytes[offset+0] = (byte) ((value	    ) & 0xff);
	    bytes[offset+1] = (byte) ((value >> 0x08) & 0xff);
	    bytes[offset+2] = (byte) ((value >> 0x10) & 0xff);
	    bytes[offset+3] = (byte) ((value >> 0x18) & 0xff);
	}
	
	
	public static void setLong(byte[] bytes, long value) {
	    setLong(bytes, 0, value);
	}
	
	public static void setLong(byte[] bytes, int offset, long value) {
	    int upper = (int) (value >> 32);
	    int lower = (int) (value & 4294967295);
	    setInt(bytes, offset + 4, upper);
	    setInt(bytes, offset + 0, lower);
	}
    }
}
