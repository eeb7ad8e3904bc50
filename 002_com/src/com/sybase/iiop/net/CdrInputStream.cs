/*
 * Decodes CDR-encoded GIOP 1.0–1.2 messages, their plain or HTTP-tunnelled framing, and the
 * primitive, string, object-reference, date and table values inside them, from a single growable
 * byte buffer. receiveMessage fills that buffer from a stream (or uses what is already there),
 * parses the fixed header, then turns every request, reply or locate-request header into its 1.2
 * form before leaving _offset at the body. Later typed reads advance _offset with readAlign. That
 * method counts padding from buffer index 0, so header bytes count toward body alignment. Char,
 * decimal, date and table reads go through a pluggable helper that setIIOPStyle swaps between two
 * wire styles.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using com.sybase.org.omg.IOP;
using com.sybase.org.omg.GIOP;


namespace com.sybase.iiop.net
{
  public class CdrInputStream
  {
    /// <summary>
    /// Size of the buffer made by the default constructor, and the fallback buffer size when reset
    /// finds no pooled buffer.
    /// </summary>
    const int DEFAULT_BUFFER_LENGTH = 64;
    /// <summary>
    /// Cap on buffer size for pooling: pool keeps only buffers this size or smaller, and reset
    /// drops a current buffer larger than this.
    /// </summary>
    const int MAXIMUM_POOLED_BUFFER_LENGTH = 32 * 1024;

    /// <summary>
    /// Reused by every receiveMessage call, so each call returns the same instance and overwrites
    /// fields a caller may still hold from an earlier message.
    /// </summary>
    private GiopMessage _giopMessage;
    private ConnectionPool _connectionPool;
    private ObjectRef _parentObject=null;  // Holds "parent" object ref (of its stub)
    private bool _unaligned;
    /// <summary>
    /// At most one spare buffer, set by pool when a smaller buffer is replaced by a larger one, and
    /// taken back by reset.
    /// </summary>
    private byte[] _pooledBuffer;
    /// <summary>
    /// Set by receiveMessage from the magic bytes; when true, request and reply bodies are
    /// decompressed in place after their headers.
    /// </summary>
    private bool _gzip;

    /// <summary>
    /// Chosen by setIIOPStyle; init always puts back the XDT helper, so calling init after
    /// setIIOPStyle undoes the style choice.
    /// </summary>
    private InputStreamHelper _helper=null;

    private static readonly byte[] EMPTY_BYTE_ARRAY = new byte[0];

    /// <summary>
    /// Holds the whole message including its header, so _offset and _length are absolute indexes
    /// into this array.
    /// </summary>
    internal byte[] _buffer;
    internal int _offset;
    internal int _length;
    internal bool _little;
    internal string _lastGoodEndPoint;

    public CdrInputStream() {
      // Starts with a fresh 64-byte buffer whose full length counts as readable, with big-endian
      // byte order.
      init(new byte[DEFAULT_BUFFER_LENGTH], 0, DEFAULT_BUFFER_LENGTH, false);
    }

    public CdrInputStream(byte[] buffer) {
      // Uses the caller's array as the buffer without copying it, so later reads and growth act on
      // or replace that array.
      init(buffer, 0, buffer.Length, false);
    }

    public CdrInputStream(byte[] buffer, int offset, int length, bool little) {
      init(buffer, offset, length, little);
    }
 
    
    /// <summary>
    /// Replaces the buffer state and resets the char/decimal/date helper to the XDT style. Leaves
    /// _unaligned, _gzip and the cached message untouched.
    /// </summary>
    public void init(byte[] buffer, int offset, int length, bool little)
    {
       _buffer = buffer;
       _offset = offset;
       _length = length;
       _little = little;
       _helper = new XDTInputHelper(this);
    }

    public bool gzip()
    {
       return _gzip;
    }


    // Sets the "parent" object ref (of its stub).
    // This is needed to propagate the "IIOP style" of the root object to each object reference created.
    public void setParentObject( ObjectRef obj )
    {
       _parentObject = obj;
    }

    /// <summary>
    /// Rewinds for the next message. A buffer over the pool cap is swapped for the pooled one, or a
    /// new 64-byte one if none is pooled. The readable length becomes the whole buffer. _unaligned,
    /// _gzip, the parent object and the cached message are left as they were.
    /// </summary>
    public void reset()
    {
      _offset = 0;
      if (_buffer.Length > MAXIMUM_POOLED_BUFFER_LENGTH) {
        _buffer = _pooledBuffer;
        _pooledBuffer = null;
        if (_buffer == null) {
          _buffer = new byte[DEFAULT_BUFFER_LENGTH];
        }
      }
      _length = _buffer.Length;
      _little = false;
      _connectionPool = null;
    }

    /// <summary>
    /// One-way switch: no method here clears it, so every later readAlign pads by nothing.
    /// </summary>
    public void setUnaligned()
    {
       _unaligned = true;
    }
       
    /// <summary>
    /// Copies bytes from index 0 up to _length, header included, whatever the current _offset.
    /// </summary>
    public byte[] getBytes()
    {
      byte[] copy = new byte[_length];
      Array.Copy(_buffer, 0, copy, 0, _length);
      return copy;
    }

    /// <summary>
    /// setLength may grow the buffer first. Growth keeps only the header-size prefix of the old
    /// contents, which this copy then overwrites anyway.
    /// </summary>
    public void setBytes(byte[] bytes)
    {
       setLength(bytes.Length);
       setOffset(0);
       Array.Copy(bytes, 0, _buffer, 0, _length);
    }

    public byte[] getBuffer() { return _buffer; }

    public int getOffset() { return _offset; }

   /// <summary>
   /// Valid only after a message has been parsed; before that no cached message exists and this
   /// throws.
   /// </summary>
   public int getGiopVersion()
   {
       GiopMessage gv = _giopMessage;
       if(gv == null) {
         throw new CorbaMarshalException("null message");
       }
       return gv.giopVersion;
   }

   public void setGiopVersion(int giopVersion)
   {
   }

    /// <summary>
    /// Grows only; a shorter length just lowers _length. When growing, only the first header-size
    /// bytes are carried into the new array, and the old array is offered to the pool.
    /// </summary>
    public void setLength(int length) {
      if (_buffer.Length < length) {
        byte[] newBuffer = new byte[length];
        Array.Copy(_buffer, 0, newBuffer, 0, ByteArrayStream.GIOP_MSG_HEADER_SIZE);
        pool(_buffer);
        _buffer = newBuffer;
      }
      _length = length;
    }


    public void setOffset(int offset) { _offset = offset; }

    public ConnectionPool getConnectionPool() {
	return _connectionPool;
    }

    public void setConnectionPool(ConnectionPool connectionPool) {
      _connectionPool = connectionPool;
    }

    /// <summary>
    /// The encapsulation's first byte is its byte-order flag, read through readBoolean, so any
    /// value other than 0 or 1 throws.
    /// </summary>
    public void setEncapsulation(byte[] data) {
      _buffer = data;
      _offset = 0;
      _length = data.Length;
      _little = readBoolean();
    }


    public bool hasMoreData() {
      return _offset < _length;
    }

    /// <summary>
    /// Pads _offset up to the next multiple of alignment, which must be a power of two, then checks
    /// that size more bytes fit before _length. Example: offset 5 with alignment 4 gives 3 &amp; 3
    /// = 3 and moves to 8; offset 8 gives (4 - 0) &amp; 3 = 0 and stays.
    /// </summary>
    public void readAlign(int alignment, int size) {
      if (_unaligned) {
        alignment = 1;
      }
      int align_less_one = alignment - 1;
      _offset += (alignment - (_offset & align_less_one)) & align_less_one;
      if (_offset + size > _length) {
        throw new CorbaMarshalException("offset ("+_offset+") + size ("+size+") > buffer length ("+_length+")");
      }
    }

    // read a GIOP message from this stream's current buffer
    public GiopMessage readMessage() {
      // With no stream, parses a message already in the buffer starting at the current _offset,
      // and no body bytes are read.
      return receiveMessage(null, null);
    }

    // read a GIOP message from the input stream
    public GiopMessage receiveMessage(Stream input, string url)
    {
      return receiveMessage(input, url, true);
    }

    // read a GIOP message from the input stream (no fragments support)
    public GiopMessage receiveMessage(Stream input, string url, bool readFragments)
    {
      GiopMessage gv = _giopMessage;
      if(gv == null) {
        gv = _giopMessage = new GiopMessage();
      }

      if (input != null) {
        read(input, _buffer, 0, ByteArrayStream.GIOP_MSG_HEADER_SIZE);
      }

      // The four magic bytes choose between the plain form and the compressed form; the latter
      // sets _gzip so the body is inflated after its header.
      int magic0 = readByte();
      int magic1 = readByte();
      int magic2 = readByte();
      int magic3 = readByte();

      if (magic0 == 71 && magic1 == 73 && magic2 == 79 && magic3 == 80) { // GIOP
          _gzip = false;
      } else if (magic0 == 71 && magic1 == 90 && magic2 == 73 && magic3 == 80) { // GZIP
          _gzip = true;
      } else {
          throw new CorbaMarshalException("bad magic: " + magic0 + "," + magic1 + "," + magic2 + "," + magic3);      }
      
      int giop_major = readByte();
      int giop_minor = readByte();
      // Only major version 1 with minor 0, 1 or 2 is accepted; the minor number alone is stored as
      // the message's version.
      if(giop_major != 1 || giop_minor < 0 || giop_minor > 2) {
        throw new CorbaMarshalException("GIOP version " + giop_major + "." + giop_minor + " is not supported");
      }
      gv.giopVersion = giop_minor;

      // Bit 0 of the flags byte selects little-endian for every later multi-byte read; bit 1 marks
      // more fragments and is rejected below.
      int flags = readByte();
      _little = (flags & 1) != 0;


      int msg_type = gv.type = readByte();
      int size = gv.size = readInt();

      // Message size counts only the bytes after the fixed header, so the end index is header size
      // plus size.
      _length = ByteArrayStream.GIOP_MSG_HEADER_SIZE + size;

      bool moreFragments = (flags & (1<<1)) != 0;
      if(moreFragments) {

       throw new CorbaMarshalException("GIOP fragment messages are not supported");

      } else {
        // Grows the buffer to hold the whole message, keeping the header already read, then reads
        // the body from the header end up to _length, which read treats as an end index.
        if (size > 0 && input != null) {
          if (_buffer.Length < _length) {
            byte[] newBuffer = new byte[_length];
            Array.Copy(_buffer, 0, newBuffer, 0, ByteArrayStream.GIOP_MSG_HEADER_SIZE);
            pool(_buffer);
            _buffer = newBuffer;
          }
          read(input, _buffer, ByteArrayStream.GIOP_MSG_HEADER_SIZE, _length);
        }
      } 
      //
      // Read header based on _giopMessage and giopVersion
      //
      TargetAddress t;
      switch(msg_type) {
      // GIOP 1.0 and 1.1 request headers are copied into a 1.2 header. A true response_expected
      // becomes response flags 3 and false becomes 0, and the bare object key becomes a
      // TargetAddress.
      case MsgType_1_1._Request:
        switch(giop_minor) {
        case GiopVersion.VERSION_1_0:
          RequestHeader_1_0 rv0 = RequestHeader_1_0Helper.read(this);
          RequestHeader_1_2 reqv0 = new RequestHeader_1_2();
          reqv0.service_context = rv0.service_context;
          reqv0.request_id = rv0.request_id;
          reqv0.response_flags = rv0.response_expected ? (byte)3 : (byte)0;
          reqv0.operation = rv0.operation;
          t = reqv0.target = new TargetAddress();
          t.object_key(rv0.object_key);
          gv.request = reqv0;
          break;
        case GiopVersion.VERSION_1_1:
          RequestHeader_1_1 rv1 = RequestHeader_1_1Helper.read(this);
          RequestHeader_1_2 reqv1 = new RequestHeader_1_2();
          reqv1.service_context = rv1.service_context;
          reqv1.request_id = rv1.request_id;
          reqv1.response_flags = rv1.response_expected ? (byte)3:(byte)0;
          reqv1.operation = rv1.operation;
          reqv1.target = t = new TargetAddress();
          t.object_key(rv1.object_key);
          gv.request = reqv1;
          break;
        case GiopVersion.VERSION_1_2:
          gv.request = RequestHeader_1_2Helper.read(this);
          // In 1.2 a non-empty body starts on an 8-byte boundary, so the offset is padded before
          // the caller reads arguments.
          if(_length > _offset) {
            readAlign(8, 0); // empty array
          }
          break;
        }
        // Decompression runs after the header is parsed, so only the bytes from the body start
        // onward are treated as compressed.
        if(_gzip) {
	    unzip();
	}
        break;
      case MsgType_1_1._Reply:
        // Both 1.0 and 1.1 replies are read with the 1.0 header layout and copied field by field
        // into a 1.2 reply header.
        if (giop_minor < GiopVersion.VERSION_1_2) {
          // GIOP 1.0 and 1.1 put the service contexts first.
          ReplyHeader_1_0 rp0 = ReplyHeader_1_0Helper.read(this);
          ReplyHeader_1_2 rp = new ReplyHeader_1_2();
          rp.service_context = rp0.service_context;
          rp.request_id = rp0.request_id;
          rp.reply_status = rp0.reply_status;
          gv.reply = rp;
        } else {
          gv.reply = ReplyHeader_1_2Helper.read(this);
        }
        if (giop_minor >= GiopVersion.VERSION_1_2) {
          if(_length > _offset) {
            readAlign(8, 0); // empty array
          }
        }
	if(_gzip) {
	    unzip();
	}
        break;
      case MsgType_1_1._LocateRequest:
        // Locate requests are never decompressed, whatever the magic bytes said.
        switch(giop_minor) {
        case GiopVersion.VERSION_1_0:
        case GiopVersion.VERSION_1_1:
          LocateRequestHeader_1_0 r0 = LocateRequestHeader_1_0Helper.read(this);
          LocateRequestHeader_1_2 r = new LocateRequestHeader_1_2();
          r.request_id = r0.request_id;
          r.target = t = new TargetAddress();
          t.object_key(r0.object_key);
          gv.locateRequest = r;
          break;
        default:
          gv.locateRequest = LocateRequestHeader_1_2Helper.read(this);
          break;
        }
        break;
      default:
        throw new CorbaMarshalException("GIOP message type " + msg_type + " is not supported");
      }

      return gv;
    }

    // currently handles the case where the stream is already in memory 
    protected void unzip()
    {
	int compressedDataSize = _length - _offset;

        MemoryStream sourceStream = new MemoryStream(); 
	sourceStream.Write(_buffer, _offset, compressedDataSize);
        sourceStream.Seek(0, SeekOrigin.Begin);


	Stream gzipStream = new System.IO.Compression.GZipStream(sourceStream, System.IO.Compression.CompressionMode.Decompress);

	MemoryStream targetStream = new MemoryStream();

	int bufSize = 100;
	byte[] decompressBytes = new byte[bufSize];
	int readRc;

	while(true) {
	    readRc = gzipStream.Read(decompressBytes, 0, bufSize);
	    if(readRc == 0) {
		break;
	    }
	    targetStream.Write(decompressBytes, 0, readRc);
	}

	targetStream.Seek(0, SeekOrigin.Begin);

	int tSize = (int)targetStream.Length;
	
	byte[] b = new byte[tSize];

	targetStream.Read(b, 0, tSize);

        decompressBytes = b;

	int newSize = _offset + decompressBytes.Length;

	if(newSize > _buffer.Length) {
	    byte[] oldBuffer = _buffer;
	    _buffer = new byte[newSize];
	    Array.Copy(oldBuffer, 0, _buffer, 0, _offset);
	}

	Array.Copy(decompressBytes, 0, _buffer, _offset, decompressBytes.Length);
	_length = newSize;
    }

    private GiopMessage receive_http_post_message(Stream input, string url)
    {
	// Parses the tunnelled POST: version line, then header lines until an empty line, then the
	// GIOP message. For HIOP version 1 the whole body is read, its first 8 bytes skipped, and the
	// rest base-16 decoded into a memory stream. Otherwise GIOP is read straight from the stream.
	input = new BufferedStream(input);
	int version = http_read_hiop_version(input);
	bool got_content_length = false;
	int content_length = 0;
	int nread;

	// http_read_line returns 0 only for an empty line, which ends the headers. Lines are stored in
	// _buffer from index 0 and only those starting with c or C are checked; 15 is the length of
	// "content-length:".
	while ((nread = http_read_line(input, 0)) != 0) {
	    if (_buffer[0] == (byte)'c' || _buffer[0] == (byte)'C') {
		string str = bytesToString(_buffer, 0, nread).ToLower();
		if (str.StartsWith("content-length:")) {
		    str = str.Substring(15).Trim();
		    content_length = Convert.ToInt32(str, null);
		    got_content_length = true;
		}
	    }
	}
	if (!got_content_length) {
	    throw new SystemException("HTTP Post: Missing content-length");
	}

	Stream msg_strm = input;

	if (version == 1) {
	    byte[] bytes = new byte[content_length];
	    read(input, bytes, 0, content_length);
	    String str = bytesToString(bytes, 8, bytes.Length - 8);
	    byte[] b = Base16Binary.fromString(str);
	    MemoryStream strm = new MemoryStream(b);

	    msg_strm = strm;
	}

	// Resets _offset because the header lines just overwrote the buffer, and receiveMessage parses
	// from _offset.
	_offset = 0;
	GiopMessage gv = receiveMessage(msg_strm, url, false);

	gv.httpTunnelling = true;
	gv.hiopVersion = version;
	return gv;
    }

    protected GiopMessage receive_http_get_message(Stream input, string url)
    {
	// The request line is stored from buffer index 12 and the string is built from index 0 up to
	// its end. Everything after the "/HIOP/1.0/" marker (10 characters) is base-16 decoded and
	// parsed as one GIOP message.
	input = new BufferedStream(input);
	int nread = http_read_line(input, 12);
	string str = bytesToString(_buffer, 0, nread);

	int hiop_version = str.IndexOf("/HIOP/1.0/");
	if (hiop_version == -1) {
	    throw new SystemException("HTTP Tunnelling: HIOP version error");
	}
	hiop_version += 10;		// advance for length of "/HIOP/1.0/"

	if (hiop_version >= nread) {
	    throw new SystemException("HTTP Tunnelling: GET message error");
	}
       
	byte[] b = Base16Binary.fromString(str.Substring(hiop_version));
	MemoryStream strm = new MemoryStream(b);
        GiopMessage gv = receiveMessage(strm, url, false);

        gv.httpTunnelling = true;
        gv.hiopVersion = 1;

        return gv;
    }

    /// <summary>
    /// Reads an HTTP reply whose body is raw GIOP. The status line must start with http/1.0 or
    /// http/1.1 and contain both "200" and "ok", compared in lower case. A Content-Length header
    /// must be present before the message is parsed from the same stream.
    /// </summary>
    public GiopMessage receive_http_response(Stream input, string url)
    {
	// Step 1. Read first line till CRLF

	int nread = http_read_line(input, 0);
	string str = bytesToString(_buffer, 0, nread).ToLower();

	if (!str.StartsWith("http/1.1") && !str.StartsWith("http/1.0")) {
	    throw new SystemException("HTTP response error");
	}

	if (str.IndexOf("200") == -1 || str.IndexOf("ok") == -1) {
	    throw new SystemException("HTTP response error");
	}

	// Step 2. Read HTTP headers.  

	bool got_content_length = false;
	int content_length = 0;

	while ((nread = http_read_line(input, 0)) != 0) {
	    if (_buffer[0] == (byte)'c' || _buffer[0] == (byte)'C') {
		string str2 = bytesToString(_buffer, 0, nread).ToLower();
		if (str2.StartsWith("content-length:")) {
		    str2 = str2.Substring(15).Trim();
		    content_length = Convert.ToInt32(str2, null);
		    got_content_length = true;
		}
	    }
	}
	if (!got_content_length) {
	    throw new SystemException("HTTP Post: Missing Content-Length");
	}

	GiopMessage gv = receiveMessage(input, url, false);

	gv.httpTunnelling = true;
	gv.hiopVersion = 2;
	return gv;
    }

    private String bytesToString(byte[] bytes, int byteIndex, int byteCount)
    {
	// Each byte maps to one character, so the string's indexes match buffer indexes.
	Encoding enc = new ASCIIEncoding();
	return enc.GetString(bytes, byteIndex, byteCount);
    }

    /// <summary>
    /// Finds "HIOP" in the first line, checks that "HIOP/1.0" fits before the line end, and takes
    /// the character 5 past the match as the version. Only '1' or '2' are accepted, returned as 1
    /// or 2.
    /// </summary>
    private int http_read_hiop_version(Stream input)
    {
	// read upto a length of 12

	int length = http_read_line(input, 12);
	string tmp = bytesToString(_buffer, 0, length);

	int hiop_version;
	if ((hiop_version = tmp.IndexOf("HIOP")) == -1) {
	    throw new SystemException("HTTP: Post Message - HIOP Version not specified");
	}

	if (hiop_version + "HIOP/1.0".Length > length) {
	    throw new SystemException("HTTP: Post Message - Incorrect HIOP header");
	}

	hiop_version += 5; // length of ("HIOP/")

	if (_buffer[hiop_version+1] != (byte)'.' && _buffer[hiop_version + 2] != (byte)'0') {
	    throw new SystemException("HTTP: Incorrect HIOP version");
	}

	int version;
	if (_buffer[hiop_version] == (byte)'1') {
	    version = 1;
	} else if (_buffer[hiop_version] == (byte)'2') {
	    version = 2;
	} else {
	    throw new SystemException("HTTP: Incorrect HIOP version");
	}

	return version;
    }


    /// <summary>
    /// Stores bytes from the given offset until a CR, doubling the buffer size whenever the offset
    /// reaches the end, then requires LF. Returns the index after the last stored byte, which is
    /// the line length when started at 0. End of stream before the CR throws.
    /// </summary>
    private int http_read_line(Stream input, int offset)
    {
	int c;

	while ((c = input.ReadByte()) != (byte)'\r') {
	    if ( c == -1) {
		throw new SystemException("HTTP: read error");
	    }

	    if (_buffer.Length <= offset) {
		byte[] oldBuf = _buffer;
		_buffer = new byte[offset*2];
		Array.Copy(oldBuf, 0, _buffer, 0, oldBuf.Length);
	    }
	    _buffer[offset++] = (byte)c;
	}

	c = input.ReadByte();
	if (c != (byte)'\n') {
	    throw new SystemException("HTTP CRLF combination missing");
	}

	return offset;
    }

    // 
    // Encapsulations
    public bool begin()
    {
      // The encapsulation's own length is skipped, and its leading flag byte becomes the byte
      // order. The previous order is returned so the caller can pass it to end once the
      // encapsulation has been read.
      readInt(); // encaps length ignored
      bool saveLittle = _little;
      _little = readBoolean();
      return saveLittle;
    }

    public void end(bool saveLittle)
    {
      _little = saveLittle;
    }

    /// <summary>
    /// Accepts only 0 or 1; any other byte throws, so a misaligned or corrupt stream fails here
    /// rather than giving a wrong bool.
    /// </summary>
    public bool readBoolean()
    {
      readAlign(1, 1);
      int v = _buffer[_offset++];
      if (v == 0) {
	return false;
      } else if (v == 1) {
	return true;
      } else {
	throw new CorbaMarshalException("readBoolean: value = " + v);
      }
    }

    /// <summary>
    /// Nullable values are sent as the value followed by a null flag, so the value bytes are always
    /// used up even when null is returned. The other ...Value readers follow the same order.
    /// </summary>
    public bool? readBooleanValue()
    {
        bool value = readBoolean();
        bool? vret;
	bool nullFlag = readBoolean();
	if (nullFlag) {
	    vret = null;
	} else {
	    vret = value;
	}
	return vret;
    }

    //  char stuff
    public void setIIOPStyle(int style)
    {
	if (style == ObjectRef.IIOP_STYLE_CTS) {
	    _helper = new CTSInputHelper(this);
	} else {
	    _helper = new XDTInputHelper(this);
	}
    }

    public char readChar()
    {
	return _helper.readChar();
    }

    public char? readCharValue()
    {
	return _helper.readCharValue();
    }



    public Nullable<byte> readByteValue()
    {
        byte value = readByte();
        byte? vret;
	bool nullFlag = readBoolean();
	if (nullFlag) {
	    vret = null;
	} else {
	    vret = value;
	}
	return vret;
    }
    
    public byte readByte()
    {
      readAlign(1, 1);
      return _buffer[_offset++];
    }

    /// <summary>
    /// Aligns first, then saves the start index and moves _offset before decoding, so the decode
    /// reads the bytes just passed over. Int and long follow the same pattern.
    /// </summary>
    public short readShort()
    {
      readAlign(2, 2);
      int offset = _offset;

      _offset += 2;
      if(_little) {
        return LittleEndian.getShort(_buffer, offset);
      } else {
        return BigEndian.getShort(_buffer, offset);
      }
    }

    public short? readShortValue()
    {
        short value = readShort();
	bool nullFlag = readBoolean();
	if (nullFlag) {
	    return null;
	} else {
	    return value;
	}
    }

    public int readInt()
    {
      readAlign(4, 4);

      int offset = _offset;
      _offset += 4;
      if(_little) {
        return LittleEndian.getInt(_buffer, offset);
      } else {
        return BigEndian.getInt(_buffer, offset);
      }
    }


    public int? readIntValue()
    {
        int value = readInt();
        int? vret;
	bool nullFlag = readBoolean();
	if (nullFlag) {
	    vret = null;
	} else {
	    vret = value;
	}
	return vret;
    }

    public long readLong()
    {
      readAlign(8, 8);

      int offset = _offset;
      _offset += 8;
      if(_little) {
        return LittleEndian.getLong(_buffer, offset);
      } else {
        return BigEndian.getLong(_buffer, offset);
      }
    }

    public long? readLongValue()
    {
        long value = readLong();
	bool nullFlag = readBoolean();
	if (nullFlag) {
	  return null;
	} else {
	  return value;
	}
    }

    public float readFloat()
    {
        // Reinterprets the 32 bits of the decoded int as a float; GetBytes and ToSingle both use
        // machine order, so the bit pattern passes through unchanged. readDouble does the same
        // with 64 bits.
        return BitConverter.ToSingle(BitConverter.GetBytes(readInt()), 0);
    }

    public float? readFloatValue()
    {
        float value = readFloat();
	bool nullFlag = readBoolean();
	if (nullFlag) {
	    return null;
	} else {
	    return value;
	}
    }

    public double readDouble()
    {
        return BitConverter.ToDouble(BitConverter.GetBytes(readLong()), 0);
    }

    public double? readDoubleValue()
    {
        double value = readDouble();
	bool nullFlag = readBoolean();
	if (nullFlag) {
	    return null;
	} else {
	    return value;
	}
    }


  public Decimal readDecimal()
  {
    return _helper.readDecimal();
  }

  public Decimal? readDecimalValue()
  {
    return _helper.readDecimalValue();
  }


  public DateTime readDateTime()
  {
    return _helper.readDateTime();
  }

  public DateTime? readDateTimeValue()
  {
    return _helper.readDateTimeValue();
  }

  public DateTime? readDateValue()
  {
    return _helper.readDateValue();
  }

  public DateTime? readTimeValue()
  {
    return _helper.readTimeValue();
  }


    /// <summary>
    /// The length includes the trailing NUL: -1 means null and values below 1 throw. Example:
    /// length 4 with bytes "abc\0" checks the NUL at offset+3, decodes 3 bytes as UTF-8 and
    /// advances 4. Length 1 gives "".
    /// </summary>
    public string readString()
    {
      int length = readInt();
      if (length == -1) {
	return null;
      }
      if (length < 1) {
	throw new CorbaMarshalException("readString: size = " + length);
      }
      readAlign(1, length);
      length--;
      if (_buffer[_offset + length] != 0) {
	throw new CorbaMarshalException("readString: missing NUL");
      }
      String tmp = (length == 0) ? "" : UTF8.toString(_buffer, _offset, length);
      _offset += length + 1;
      return tmp;
    }

    /// <summary>
    /// -1 gives null, and 0 gives the one shared static empty array, so every empty result is the
    /// same instance.
    /// </summary>
    public byte[] readByteArray()
    {
      int length = readInt();
      if (length == -1) {
	return null;
      } else if (length == 0) {
	return EMPTY_BYTE_ARRAY;
      } else {
	byte[] buf = new byte[length];
	readByteArray(buf, 0, length);
	return buf;
      }
    }

    public void readByteArray(byte[] bytes, int offset, int length)
    {
      readAlign(1, length);

      // Copies raw bytes with no alignment padding, after readAlign(1, length) has checked they
      // are all present.
      Array.Copy(_buffer, _offset, bytes, offset, length);
      _offset += length;
    }

    // convert IIOP-style DataTable to ADO.NET DataTable
    public DataTable readDataTableWithExtInfo()
    {
	return _helper.readDataTableWithExtInfo();
    }
 
    public DataTable readDataTable()
    {
	return _helper.readDataTable();
    }

    /// <summary>
    /// An IOR with no profiles means a null reference, and the stub is left untouched. Otherwise
    /// the stub gets this stream's connection pool and the IOR, and copies the parent's IIOP style
    /// if a parent was set.
    /// </summary>
    public ObjectRef readObjectRef(ObjectRef stub)
    {
      IOR ior = IORHelper.read(this);
      if(ior.profiles.Length == 0) {
        return null;
      } else {
        stub._setConnectionPool(_connectionPool);
        stub._setIOR(ior);
        if (_parentObject != null)
		    _parentObject.copyIIOPStyle( stub );   // Propagate IIOP style of the Parent object to the stub

        return stub;
      }
    }

    public String readExceptionMessage()
    {
      return readString();
    }

    /// <summary>
    /// Keeps the old buffer as the single spare only when it is within the cap; a larger one is
    /// dropped, and any earlier spare is replaced.
    /// </summary>
    protected void pool(byte[] oldBuffer)
    {
      if (oldBuffer.Length <= MAXIMUM_POOLED_BUFFER_LENGTH) {
        _pooledBuffer = oldBuffer;
      }
    }

    /// <summary>
    /// Peeks two bytes at _offset without aligning or advancing; the caller moves _offset itself.
    /// </summary>
    protected int read_ushort_no_align_big_endian()
    {
      return (ushort)BigEndian.getShort(_buffer, _offset);
    }

    protected int read_ushort_no_align_little_endian()
    {
      return (ushort)LittleEndian.getShort(_buffer, _offset);
    }


    /// <summary>
    /// The wchar size byte must be at least 2; smaller values throw.
    /// </summary>
    protected int read_wchar_size() 
    {
      readAlign(1, 1);
      int size = _buffer[_offset++];
      if (size < 2) {
        throw new CorbaMarshalException("wchar size = " + size);
      }
      return size;
    }

    /// <summary>
    /// length is the end index, not a count: bytes are read into buffer[offset..length) until that
    /// index is reached. A zero-byte read throws, and every failure, that one included, is rethrown
    /// as a network exception.
    /// </summary>
    protected void read(Stream input, byte[] buffer, int offset, int length)
    {
      try {
        while (offset < length) {
          int count = length - offset;
          int n = input.Read(buffer, offset, count);
          if (n <= 0) {
            throw new CorbaMarshalException("read: EOF");
          }
          offset += n;
        }
      } catch (Exception ex) {
	  throw new CorbaNetworkException("Stream.Receive", ex);
      }
    }    

    /// IIOP-style Input Helper BEGIN
    private class CTSInputHelper : InputStreamHelper
    {
	private CdrInputStream _is;

	public CTSInputHelper( CdrInputStream s )
	{
	    _is = s;
	}

	public char readChar()
	{
	    _is.readAlign(1, 1);

	    // The char is a single byte widened to a 16-bit char, so only values 0–255 come out.
	    int value = _is._buffer[_is._offset++];
	    char ch = (char)(value & 0xff);

	    return ch;
	}

	public char? readCharValue()
	{
	    char value = readChar();
	    char? vret;
	    bool nullFlag = _is.readBoolean();
	    if (nullFlag) {
		vret = null;
	    } else {
		vret = value;
	    }
	    return vret;
	}

	public Decimal readDecimal()
	{
	    return readDecimalValue().Value;
	}


        // converts BCD value to .NET Decimal type value.
	public Decimal? readDecimalValue()
	{
            BCD.Decimal bcdValue = BCD.DecimalHelper.read(_is);
            string numValue = getString(bcdValue.value);
            return Decimal.Parse(numValue, System.Globalization.CultureInfo.InvariantCulture);
	}

	public DataTable readDataTableWithExtInfo()
	{
	    return readDataTable(true);
	}

	public DataTable readDataTable()
	{
	    return readDataTable(false);
	}

	public DataTable readDataTable(bool extInfo)
	{
	    TabularResults.ResultSet rs = TabularResults.ResultSetHelper.read(_is);

	    return convert(rs, extInfo);
	}

	public DateTime readDateTime()
	{
	    return readDateTimeValue().Value;
	}

	public DateTime? readDateTimeValue()
	{
	    MJD.Timestamp timestampValue = MJD.TimestampHelper.read(_is);
	    return convert(timestampValue);
	}

	public DateTime? readDateValue()
	{
	    MJD.Date dateValue = MJD.DateHelper.read(_is);
	    return convert(dateValue);
	}

	public DateTime? readTimeValue()
	{
	    MJD.Time timeValue = MJD.TimeHelper.read(_is);
	    return convert(timeValue);
	}

	/* Utility Functions */
	public static string getString(byte[] binary)
	{
	    int binarySize = binary.Length;
	    if(binarySize == 0) {
		return "0";
	    }

	    int firstNibbleNum;
	    bool isFirstNibble;
	    int index;
	    int j = binary[0] + 256;
	    if (((j & 0xf0) >> 4) == 0xc) {
		isFirstNibble = false;
		firstNibbleNum = binarySize * 2 - 1;
		index = 1;
	    }
	    else {
		isFirstNibble = true;
		firstNibbleNum = binarySize * 2;
		index = 0;
	    }

	    char[] numericChars = new char[firstNibbleNum];
	    for (int i = 0; i < firstNibbleNum; i++) {
	      int nibble;
	      if(isFirstNibble) {
                 // High nibble reads the next byte; the following low nibble reuses j, so each
                 // byte gives two characters in order.
                 j = binary[index++] + 256;
                 nibble = (j & 0xf0) >> 4;
	      }
	      else {
		nibble = (j & 0x0f);
	      }
	      isFirstNibble = !isFirstNibble;

              char nchar;
	      if(nibble <= 9) {
		nchar = (char)(nibble + 48);
	      }	
	      else if(nibble == 10) {
		nchar = '.';
	      }
	      else if(nibble == 13) {
		nchar = '-';
              }
	      else {
		throw new CorbaMarshalException("ConvertBCD.getString - found an unconvertable binary '" + nibble + "' in the numeric string.");
              }
              numericChars[i] = nchar;
	    }  
	    return new string(numericChars);
	}



	// local normal functions
	private DateTime toLocal(DateTime x)
	{
	    // Relabels the ticks as Local without shifting them, so the clock time stays as decoded.
	    return new DateTime(x.Ticks, DateTimeKind.Local);
	}

        /// <summary>
        /// Builds today's date at midnight from the local clock and adds timeValue as a fraction of
        /// a day in ticks. Example: 0.5 gives 0.5 × 86400 × 10^7 = 432,000,000,000 ticks, so 12:00
        /// today.
        /// </summary>
        public DateTime? convert(MJD.Time x)
        {
                DateTime now = DateTime.Now;
                DateTime _d = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0, DateTimeKind.Utc);
		return toLocal(_d.AddTicks( (long)(Math.Round(x.timeValue * 86400 * 10000000.0, 0))));
        }

        /// <summary>
        /// Adds dateValue minus 15020 days to 1 Jan 1900 and then the day fraction. Example:
        /// dateValue 15021 with timeValue 0.25 gives 2 Jan 1900 06:00, labelled Local.
        /// </summary>
        public DateTime? convert(MJD.Timestamp x)
        {
                DateTime dt = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                double _d = x.dateValue - 15020;

                return toLocal(dt.AddDays(_d).AddTicks((long)(Math.Round(x.timeValue * 86400 * 10000000.0, 0))));

        }

        public DateTime? convert(MJD.Date x)
        {
                DateTime dt = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                double _d = x.dateValue - 15020;

                return toLocal(dt.AddDays(_d)); 
        }


	/// <summary>
	/// Two passes: pass 0 adds every column and sets its type. Pass 1 first adds rs.rows empty
	/// rows, then fills each cell whose null flag is false, leaving null cells at the row default.
	/// An unknown type throws during pass 0, before any rows exist.
	/// </summary>
	public DataTable convert(TabularResults.ResultSet rs, bool extInfo)
	{
	    DataTable dataTable = new DataTable();
	    int columns = rs.columns.Length;

	    for (int pass = 0; pass < 2; pass++) { // 0: first pass; 1: next pass
	      bool pass1 = pass == 1;
	      bool pass0 = pass == 0;
	      // Create columns and rows.  It's more efficient for a client
	      // to create columns first, then create rows.
	      if (pass1) {
		for (int row = 0; row < rs.rows; row++) {
		  dataTable.Rows.Add(dataTable.NewRow());
		}
	      }
	      for (int column = 0; column < columns; column++) {
		TabularResults.Column column0 = rs.columns[column];
		// Stays null in pass 1; every branch touches it only in pass 0.
		DataColumn dataColumn = null;
		if (pass0) {
		  dataColumn = new DataColumn();
		  dataColumn.ColumnName = column0.name;
		  dataColumn.Caption = column0.label;
		  dataTable.Columns.Add(dataColumn);
		}
		switch (column0.values.discriminator()) {
		case ColumnValueSeq.TYPE_CODE_BIT: // value = -7
		  if (pass0) {
		    dataColumn.DataType = typeof(System.Boolean);
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = column0.values.booleanValues()[row];
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_TINYINT: // value = -6
		  if (pass0) {
		    dataColumn.DataType = typeof(Byte);
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = column0.values.octetValues()[row];
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_SMALLINT: // value = 5
		  if (pass0) {
		    dataColumn.DataType = typeof(Int16);
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = column0.values.shortValues()[row];
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_INT: // value = 4
		  if (pass0) {
		    dataColumn.DataType = typeof(Int32);
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			// The type's int column is filled from longValues, which sits in a DataType Int32
			// column.
			dataTable.Rows[row][column] = column0.values.longValues()[row];
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_REAL: // value = 7
		  if (pass0) {
		    dataColumn.DataType = typeof(Single);
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = column0.values.floatValues()[row];
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_DOUBLE: // value = 6
		case ColumnValueSeq.TYPE_CODE_FLOAT: // value = 8
		  if (pass0) {
		    dataColumn.DataType = typeof(Double);
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = column0.values.doubleValues()[row];
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_TEXT: // value = -1
		case ColumnValueSeq.TYPE_CODE_CHAR: // value = 1
		case ColumnValueSeq.TYPE_CODE_CSTRING: // value = 12
		case ColumnValueSeq.TYPE_CODE_DATATYPECHAR: // value = 2005
		  if (pass0) {
		    dataColumn.DataType = typeof(String);
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = column0.values.stringValues()[row];
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_IMAGE: // value = -4
		case ColumnValueSeq.TYPE_CODE_BINARY: // value = -2
		case ColumnValueSeq.TYPE_CODE_VARBINARY: // value = 2004
		case ColumnValueSeq.TYPE_CODE_LONGBINARY: // value = -3
		  if (pass0) {
		    dataColumn.DataType = typeof(Byte[]);
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = column0.values.binaryValues()[row];
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_DECIMAL: // value = -5
		case ColumnValueSeq.TYPE_CODE_NUMERIC: // value = 2
		case ColumnValueSeq.TYPE_CODE_MONEY: // value = 3 
		  if (pass0) {
		    dataColumn.DataType = typeof(Decimal);
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			    // convert BCD to Decimal
			    string numValue = getString(column0.values.decimalValues()[row].value);
			    dataTable.Rows[row][column] = Decimal.Parse(numValue, System.Globalization.CultureInfo.InvariantCulture);
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_DATE: // value = 91
		  if (pass0) {
		    dataColumn.DataType = typeof(DateTime);
		    if (extInfo) {
		      dataColumn.ExtendedProperties.Add("datetime_pbtype", "date");
		    }
		  } else {

		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = convert(column0.values.dateValues()[row]);
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_TIME: // value = 92
		  if (pass0) {
		    dataColumn.DataType = typeof(DateTime);
		    if (extInfo) {
		      dataColumn.ExtendedProperties.Add("datetime_pbtype", "time");
		    }
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = convert(column0.values.timeValues()[row]);
		      }
		    }
		  }
		  break;
		case ColumnValueSeq.TYPE_CODE_TIMESTAMP: // value = 93
		  if (pass0) {
		    dataColumn.DataType = typeof(DateTime);
		    if (extInfo) {
		      dataColumn.ExtendedProperties.Add("datetime_pbtype", "timestamp");
		    }
		  } else {
		    for (int row = 0; row < rs.rows; row++) {
		      if (!column0.nulls[row]) {
			dataTable.Rows[row][column] = convert(column0.values.timestampValues()[row]);
		      }
		    }
		  }
		  break;
		default:
		    throw new CorbaMarshalException("column type = " + column0.values.discriminator());
		}
	      }
	    }
	    // Flags are applied only after all cells are filled, since ADO.NET rejects assignments to
	    // a column once it is read-only.
	    for (int column = 0; column < columns; column++) {
	      TabularResults.Column column0 = rs.columns[column];
	      DataColumn dataColumn = dataTable.Columns[column];
	      dataColumn.ReadOnly = (column0.flags & TabularResults.FLAG_READONLY_const._value) != 0;       // read-only flag
	      dataColumn.AutoIncrement = (column0.flags & TabularResults.FLAG_AUTO_INCREMENT_const._value) != 0;   // identity flag


	      // AllowDBNull is set to true as soon as one null row is found, then the scan stops.
	      for (int row = 0; row < rs.rows; row++) {
		if (column0.nulls[row]) {
		  dataColumn.AllowDBNull = true;
		  break;
		}
	      }
	      if (extInfo) {
		dataColumn.ExtendedProperties.Add("pb_width", column0.width);
		dataColumn.ExtendedProperties.Add("pb_flags", column0.flags);
		dataColumn.ExtendedProperties.Add("pb_scale", column0.scale);
	      }
	    }
	    return dataTable;
	}
    }
    /// IIOP-style Input Helper END

    /// XDT-style Input Helper BEGIN
    private class XDTInputHelper : InputStreamHelper
    {
	private CdrInputStream _is;

	public XDTInputHelper( CdrInputStream s )
	{
	    _is = s;
	}

	public char readChar()
	{
	    int size;
	    {
		// Checks that at least 3 bytes are left (size byte plus 2) before reading the size.
		_is.readAlign(1, 3);
		size = _is.read_wchar_size();
	    }

	    int ush = _is.read_ushort_no_align_big_endian();
	    _is._offset += 2;
	    // A first ushort of 0xFFFE means the character follows in little-endian order, 0xFEFF
	    // means big-endian. With either mark the size must be 4, otherwise 2 and the two bytes
	    // already read are the character.
	    bool byteOrderMarkerBig = (ush & 0xffff) == 0xfffe;
	    bool byteOrderMarkerLittle = (ush & 0xffff) == 0xfeff;
	    bool byteOrderMarker = byteOrderMarkerBig || byteOrderMarkerLittle;
	    if ((byteOrderMarker && size != 4) || (!byteOrderMarker && size != 2)) {
	      throw new CorbaMarshalException("wchar size = " + size + (byteOrderMarker ? " (BOM present)" : " (BOM absent)"));
	    }

	    char ch;
	    if (byteOrderMarkerBig) {
	      _is.readAlign(1, 2);
	      ch = (char)_is.read_ushort_no_align_little_endian();
	      _is._offset += 2;

	      return ch;
	    } else if (byteOrderMarkerLittle) {
	      _is.readAlign(1, 2);
	      ch = (char)_is.read_ushort_no_align_big_endian();
	      _is._offset += 2;

	      return ch;
	    } else {
	      return (char)ush;
	    }
	}


	public char? readCharValue()
	{
	    char value = _is.readChar();
	    char? vret;
	    bool nullFlag = _is.readBoolean();
	    if (nullFlag) {
		vret = null;
	    } else {
		vret = value;
	    }
	    return vret;
	}

	public Decimal readDecimal()
	{
	    return readDecimalValue().Value;
	}

	/// <summary>
	/// The string is always read, but parsed only when the null flag that follows is false.
	/// </summary>
	public Decimal? readDecimalValue()
	{
	    string value = _is.readString();
	    Decimal? vret;
	    bool nullFlag = _is.readBoolean();
	    if (nullFlag) {
		vret = null;
	    } else {
		vret = Decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
	    }
	    return vret;

	}

	public  DateTime readDateTime()
	{
	    return readDateTimeValue().Value;
	}

	/// <summary>
	/// Date and time values share the full date-time wire format and decoder.
	/// </summary>
	public  DateTime? readDateValue()
	{
	    return readDateTimeValue();
	}

	public  DateTime? readTimeValue()
	{
	    return readDateTimeValue();
	}

	public  DateTime? readDateTimeValue()
	{
            XDT.DateTimeValue value = XDT.DateTimeValueHelper.read(_is);
            DateTime? vret;
	    {
            if(value.isNull)
            {
                 vret = null;
            } else {

		    // convert XDT.DateTime to ADO.NET DateTime
		   DateTimeKind kind;
                   XDT.DateTimeInfo info = value.value;
		   // Zone offset 0 gives Unspecified, the UTC constant gives Utc, and any other offset
		   // gives Local; the offset value itself is never added.
		   if(info.zoneOffset == 0) {
		     	kind = DateTimeKind.Unspecified;
		   } else if(info.zoneOffset == XDT.UTC_OFFSET_const.value) {
		     	kind = DateTimeKind.Utc;
		   } else {
		     	kind = DateTimeKind.Local;
		   }

		   DateTime sdate = new DateTime(info.year, info.month, info.day, info.hour, info.minute, info.second, kind);

		   // add nanosecond.  XDT has 100 ns precision.

		   DateTime cdate = new DateTime(sdate.Ticks +  info.nanosecond / 100, kind).ToLocalTime();
		   vret = cdate;
            }
	    }
	    return vret;
	}

	public  DataTable readDataTable()
	{
	    XDT.DataTable value = XDT.DataTableHelper.read(_is);
            return XDT.DataTableUtil.convert(value);

	}

	public  DataTable readDataTableWithExtInfo()
	{
	    XDT.DataTable value = XDT.DataTableHelper.read(_is);
	    return XDT.DataTableUtil.convert(value, true);
	}

    }
    /// XDT-style Input Helper END
  }
}
