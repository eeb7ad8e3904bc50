using System;
using com.sybase.iiop;
using com.sybase.iiop.net;

namespace com.sybase.iiop.net {
/// <summary>Base16 binary format utilities.</summary> 

public abstract class Base16Binary {
  /// <summary>Convert a (16) hex encoded to byte array.</summary>
  /// <param name="str">the hex encoded string.</param>
  /// <returns>The decoded bytes.</returns>
  /// <exception cref="System.ArgumentException">invalid endcoding.</exception>

  public static byte[] fromString(string str) {
    // Decodes the whole string; an odd length throws ArgumentException.
    return fromString(str, 0, str.Length);
  }

  /// <summary>Decode length bytes of a hex encoded string starting at offset.</summary>
  /// <param name="str">the hex encoded string.</param>
  /// <param name="offset">start position in encoded string.</param>
  /// <param name="length">number of bytes to decode.</param>
  /// <returns>The decoded bytes.</returns>
  /// <exception cref="System.ArgumentException">invalid endcoding.</exception>

  public static byte[] fromString(string str, int offset, int length) {
    byte[] bytes;
    int i;
    int j;
    int h;
    int l;

    // Two hex digits make one byte, so length counts characters: "0A1F" with length 4 gives 2
    // bytes.
    if (length % 2 != 0)
      throw new System.ArgumentException(str);
    bytes = new byte[length / 2];

    for (i = 0, j = 0; j < length; ++i, j += 2) {
      h = hexDigit(str[offset + j]);
      l = hexDigit(str[offset + j + 1]);
      // Never true: hexDigit(char) throws on a bad digit instead of returning -1, so the message
      // holds the digit, not the string.
      if (h == -1 || l == -1)
	throw new System.ArgumentException(str);
      bytes[i] = (byte)(16 * h + l);
    }
    return bytes;
  }

  /// <summary>Convert a byte array to a printable string. </summary>
  /// <returns>the hex encoded byte array.</returns>

  public static string toString(byte[] bytes) {
    return toString(bytes, 0, bytes.Length);
  }

  /// <summary>Convert length bytes to a printable string starting at offset.</summary>
  /// <returns>the hex encoded byte array.</returns>
  /// <param name="bytes">the bytes being encoded.</param>
  /// <param name="offset">The start postion of the bytes to be encoded.</param>
  /// <param name="length">The number of bytes to encode.</param>

  public static string toString(byte[] bytes, int offset, int length) {
    char[] chars;
    int i;
    int j;
    int c;

    chars = new char[length * 2];

    for (i = 0, j = 0; i < length; ++i, j += 2) {
      // Adding 256 and masking keeps c in 0..255, e.g. 0xFF gives 255, split into nibbles 15 and
      // 15 for "FF".
      c = (bytes[offset + i] + 256) & 255;
      chars[j] = hexDigit(c >> 4);
      chars[j+1] = hexDigit(c & 15);
    }
    return new string(chars);
  }

  /// <summary>
  /// Hex text followed by a printable view, e.g. {0x41, 0x0A} gives "410A [A.]".
  /// </summary>
  public static string dump (byte[] bytes) {
    return dump(bytes, 0, bytes.Length);
  }

  public static string dump (byte[] bytes, int offset, int length) {
    string s1 = toString(bytes, offset, length);
    System.Text.StringBuilder s2 = new System.Text.StringBuilder(length);
    int i;
    char c;

    for (i = 0; i < length; ++i) {
      c = (char)bytes[offset + i];
      // Control characters in both the low and high half (0..31, 128..159) print as '.'.
      if (c % 128 < 32) {
		c = '.';
      }
      s2.Append(c);
    }
	return s1 + " [" + s2 + "]";
  }

  private static int hexDigit (char c) {
    if (c >= '0' && c <= '9') {
      return c - '0';
    }
    else if (c >= 'a' && c <= 'f') {
      return 10 + c - 'a';
    }
    else if (c >= 'A' && c <= 'F') {
      return 10 + c - 'A';
    }
    else {
      throw new System.ArgumentException("hex: "+c);
    }
  }

  private static char hexDigit (int c) {
    if (c < 10) {
      return (char)(c + '0');
    }
    else {
      // Output is always upper case, so toString(fromString("ab")) gives "AB".
      return (char)(c - 10 + 'A');
    }
  }
}  // end of class Base16Binary

} // end of namespace com.sybase.iiop.net
