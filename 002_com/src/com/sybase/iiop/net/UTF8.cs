/*
 * Converts between strings and UTF-8 bytes with the framework encoder, which decodes invalid bytes
 * to replacement characters.
 */
using System.Text;

namespace com.sybase.iiop.net
{
  public abstract class UTF8
  {
    public static string toString(byte[] bytes, int offset, int length)
    {
      return Encoding.UTF8.GetString(bytes, offset, length);
    }

    public static byte[] fromString(string s)
    {
      return Encoding.UTF8.GetBytes(s);
    }
  }
}
