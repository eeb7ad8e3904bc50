using System;

namespace com.sybase.iiop.net
{
  /// <summary>
  /// Reversible scrambling of a saved password (not encryption). Layout: one random seed octet,
  /// then the UTF-8 bytes each XORed with a key stream drawn from that seed.
  /// </summary>
  public abstract class RandomHash
  {
    private static readonly Random _random = new Random();

    public static byte[] encode(string text)
    {
      byte[] plain = UTF8.fromString(text);
      byte[] result = new byte[plain.Length + 1];
      lock (_random) {
        result[0] = (byte)_random.Next(256);
      }
      scramble(plain, 0, result, 1, result[0]);
      return result;
    }

    public static string decode(byte[] data)
    {
      byte[] plain = new byte[data.Length - 1];
      scramble(data, 1, plain, 0, data[0]);
      return UTF8.toString(plain, 0, plain.Length);
    }

    private static void scramble(byte[] src, int srcOff, byte[] dst, int dstOff, byte seed)
    {
      uint state = 0x9E3779B9u ^ seed;
      for (int i = 0; i < dst.Length - dstOff; i++) {
        state = state * 1103515245u + 12345u;
        dst[dstOff + i] = (byte)(src[srcOff + i] ^ (state >> 16));
      }
    }
  }
}
