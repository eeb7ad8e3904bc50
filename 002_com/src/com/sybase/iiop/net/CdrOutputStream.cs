using System;
using System.IO;
using System.IO.Compression;
using com.sybase.org.omg.IOP;

namespace com.sybase.iiop.net
{
  /// <summary>
  /// Writes CDR in big-endian order, the form CdrInputStream reads back. Values are aligned to
  /// their natural size counted from offset 0, so an encapsulation is a fresh stream whose first
  /// octet is its byte-order flag.
  /// </summary>
  public class CdrOutputStream
  {
    private byte[] _buffer = new byte[64];
    private int _offset;

    public void reset()
    {
      _offset = 0;
    }

    public byte[] getBytes()
    {
      byte[] copy = new byte[_offset];
      Array.Copy(_buffer, 0, copy, 0, _offset);
      return copy;
    }

    public void writeBoolean(bool value)
    {
      writeByte(value ? (byte)1 : (byte)0);
    }

    public void writeByte(byte value)
    {
      reserve(1);
      _buffer[_offset++] = value;
    }

    public void writeShort(short value)
    {
      align(2);
      reserve(2);
      BigEndian.setShort(_buffer, _offset, value);
      _offset += 2;
    }

    public void writeInt(int value)
    {
      align(4);
      reserve(4);
      BigEndian.setInt(_buffer, _offset, value);
      _offset += 4;
    }

    public void writeLong(long value)
    {
      align(8);
      reserve(8);
      BigEndian.setLong(_buffer, _offset, value);
      _offset += 8;
    }

    public void writeFloat(float value)
    {
      writeInt(BitConverter.ToInt32(BitConverter.GetBytes(value), 0));
    }

    public void writeDouble(double value)
    {
      writeLong(BitConverter.DoubleToInt64Bits(value));
    }

    /// <summary>Length including the NUL, UTF-8 bytes, NUL; null is written as length -1.</summary>
    public void writeString(string value)
    {
      if (value == null) {
        writeInt(-1);
        return;
      }
      byte[] bytes = UTF8.fromString(value);
      writeInt(bytes.Length + 1);
      writeOctets(bytes, 0, bytes.Length);
      writeByte(0);
    }

    /// <summary>Count then the octets; null is written as count -1.</summary>
    public void writeByteArray(byte[] value)
    {
      if (value == null) {
        writeInt(-1);
        return;
      }
      writeInt(value.Length);
      writeOctets(value, 0, value.Length);
    }

    /// <summary>Writes the IOR of an ObjectRef; null is an IOR with no profiles.</summary>
    public void writeObjectRef(object value)
    {
      IOR ior;
      if (value == null) {
        ior = new IOR();
        ior.type_id = "";
        ior.profiles = new TaggedProfile[0];
      } else if (value is ObjectRef) {
        ior = ((ObjectRef)value)._getIOR();
      } else {
        throw new CorbaMarshalException("not an object reference: " + value.GetType());
      }
      IORHelper.write(this, ior);
    }

    private void align(int alignment)
    {
      int pad = (alignment - (_offset & (alignment - 1))) & (alignment - 1);
      reserve(pad);
      for (int i = 0; i < pad; i++) {
        _buffer[_offset++] = 0;
      }
    }

    private void writeOctets(byte[] bytes, int offset, int length)
    {
      reserve(length);
      Array.Copy(bytes, offset, _buffer, _offset, length);
      _offset += length;
    }

    /// <summary>
    /// Starts a GIOP 1.2 message: the 12-byte header, with the "GZIP" magic in place of "GIOP"
    /// when the body is compressed. The message header (request or reply) is written next.
    /// </summary>
    internal void beginMessage(int msgType, bool gzip)
    {
      reset();
      byte[] magic = { 71, gzip ? (byte)90 : (byte)73, gzip ? (byte)73 : (byte)79, 80 };
      writeOctets(magic, 0, 4);
      writeByte(1);
      writeByte(2);
      writeByte(0);
      writeByte((byte)msgType);
      writeInt(0);
    }

    /// <summary>
    /// Ends the message: the body on an 8-byte boundary (one gzip stream when compressed), then
    /// the size patched into the header. Returns the whole message.
    /// </summary>
    internal byte[] endMessage(byte[] body, bool gzip)
    {
      if (body.Length > 0) {
        align(8);
        if (gzip) {
          MemoryStream zipped = new MemoryStream();
          using (GZipStream z = new GZipStream(zipped, CompressionMode.Compress)) {
            z.Write(body, 0, body.Length);
          }
          body = zipped.ToArray();
        }
        writeOctets(body, 0, body.Length);
      }
      BigEndian.setInt(_buffer, 8, _offset - ByteArrayStream.GIOP_MSG_HEADER_SIZE);
      return getBytes();
    }

    private void reserve(int size)
    {
      if (_offset + size > _buffer.Length) {
        byte[] bigger = new byte[Math.Max(_buffer.Length * 2, _offset + size)];
        Array.Copy(_buffer, 0, bigger, 0, _offset);
        _buffer = bigger;
      }
    }
  }
}
