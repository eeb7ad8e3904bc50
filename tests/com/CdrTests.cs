/*
 * Round-trips values through CdrOutputStream and CdrInputStream. Each test writes with the output
 * stream or a generated Helper, builds an input stream over the written bytes and reads the same
 * values back in the same order, so every read must consume exactly what its write produced. Some
 * tests switch the input to the CTS style before reading decimals, dates and tabular results, and
 * the expected values are the ones seen in that style. Other tests cover GIOP message headers, IOR
 * strings, corbaloc and iiop URLs, HostList settings and the registry store of GenericProvider.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using Xunit;
using com.sybase.CORBA;
using com.sybase.iiop.net;
using com.sybase.org.omg.GIOP;

namespace Tests
{
  public class CdrTests
  {
    /// <summary>
    /// Reads the bytes the output holds when called, so call it only after the last write.
    /// </summary>
    private static CdrInputStream readBack(CdrOutputStream output)
    {
      return new CdrInputStream(output.getBytes());
    }

    [Fact]
    public void Primitives_strings_and_octet_sequences_round_trip_with_alignment()
    {
      CdrOutputStream output = new CdrOutputStream();
      // Written big-endian, so -2 becomes FF FE and 123456789 becomes 07 5B CD 15 in the bytes
      // checked below.
      output.writeBoolean(true);
      output.writeShort(-2);
      output.writeByte(0xAB);
      output.writeInt(123456789);
      // A single octet at offset 12 means the 8-byte long that follows starts after padding, at
      // offset 16 under the CDR alignment rule.
      output.writeByte(1);
      output.writeLong(-1234567890123L);
      output.writeFloat(1.25f);
      output.writeDouble(-2.5e10);
      // A non-ASCII character, an empty string and null are written in turn; the reads below tell
      // null apart from the empty string, and do the same for byte arrays.
      output.writeString("h\u00e9llo");
      output.writeString("");
      output.writeString(null);
      output.writeByteArray(new byte[] { 1, 2, 3 });
      output.writeByteArray(new byte[0]);
      output.writeByteArray(null);

      byte[] bytes = output.getBytes();
      // boolean at 0, short aligned to 2, octet at 4, int aligned to 8.
      Assert.Equal(new byte[] { 1, 0, 0xFF, 0xFE, 0xAB, 0, 0, 0, 0x07, 0x5B, 0xCD, 0x15 }, Slice(bytes, 0, 12));

      CdrInputStream input = readBack(output);
      Assert.True(input.readBoolean());
      Assert.Equal(-2, input.readShort());
      Assert.Equal(0xAB, input.readByte());
      Assert.Equal(123456789, input.readInt());
      Assert.Equal(1, input.readByte());
      Assert.Equal(-1234567890123L, input.readLong());
      Assert.Equal(1.25f, input.readFloat());
      Assert.Equal(-2.5e10, input.readDouble());
      Assert.Equal("h\u00e9llo", input.readString());
      Assert.Equal("", input.readString());
      Assert.Null(input.readString());
      Assert.Equal(new byte[] { 1, 2, 3 }, input.readByteArray());
      Assert.Empty(input.readByteArray());
      Assert.Null(input.readByteArray());
      // No bytes may be left over, so each read consumed exactly what its write produced.
      Assert.False(input.hasMoreData());
    }

    /// <summary>
    /// Copies length bytes from offset, so an exact prefix of the stream can be compared.
    /// </summary>
    private static byte[] Slice(byte[] bytes, int offset, int length)
    {
      byte[] part = new byte[length];
      Array.Copy(bytes, offset, part, 0, length);
      return part;
    }

    [Fact]
    public void Object_references_round_trip_through_CDR_and_IOR_strings()
    {
      ObjectRef target = new ObjectRef();
      target._setHost("server.example");
      target._setPort(40000);
      target._setObjectKey(new byte[] { 77, 0 });

      CdrOutputStream output = new CdrOutputStream();
      // A leading int moves the reference off offset zero, so its reader must cope with data
      // before it.
      output.writeInt(7);
      ObjectRefHelper.write(output, target);
      // A null reference is written too and reads back as null, not as an empty reference.
      ObjectRefHelper.write(output, null);
      CdrInputStream input = readBack(output);
      Assert.Equal(7, input.readInt());
      ObjectRef copy = ObjectRefHelper.read(input);
      Assert.Equal("server.example:40000", copy._getEndpoint());
      Assert.Null(ObjectRefHelper.read(input));

      // Gets the ORB with an empty property table; it turns the reference into an IOR string and
      // back.
      ORB orb = ORB.GetInstance(new Hashtable());
      string ior = orb.object_to_string(copy);
      // A stringified IOR is the hex form of a CDR encapsulation whose first octet gives the byte
      // order, 00 for big-endian.
      Assert.StartsWith("IOR:00", ior);
      ObjectRef parsed = orb.string_to_object(ior);
      Assert.Equal("server.example", parsed._getHost());
      Assert.Equal(40000, parsed._getPort());
      // Converting the parsed reference back gives the identical string, so host, port and key
      // survive both directions.
      Assert.Equal(ior, orb.object_to_string(parsed));
    }

    [Fact]
    public void BCD_decimal_and_MJD_values_read_back_in_the_CTS_style()
    {
      CdrOutputStream output = new CdrOutputStream();
      // The values are written without a style; the reads below switch the input to the CTS style
      // first, and that style decides how these bytes come back as .NET values.
      BCD.DecimalHelper.write(output, new BCD.Decimal { value = new byte[] { 0xD1, 0x2A, 0x50 } });
      MJD.TimestampHelper.write(output, new MJD.Timestamp { dateValue = 51544, timeValue = 0.5 });
      MJD.DateHelper.write(output, new MJD.Date { dateValue = 15020 });
      MJD.TimeHelper.write(output, new MJD.Time { timeValue = 0.25 });

      CdrInputStream input = readBack(output);
      input.setIIOPStyle(ObjectRef.IIOP_STYLE_CTS);
      Assert.Equal(-12.50m, input.readDecimal());
      // The time part is a fraction of a day: 0.5 gives 12:00 here and 0.25 gives 6:00 below.
      Assert.Equal(new DateTime(2000, 1, 1, 12, 0, 0), input.readDateTimeValue());
      Assert.Equal(new DateTime(1900, 1, 1), input.readDateValue());
      DateTime time = input.readTimeValue().Value;
      Assert.Equal(new TimeSpan(6, 0, 0), time.TimeOfDay);
    }

    [Fact]
    public void XDT_DataTable_reads_back_as_a_DataTable()
    {
      XDT.DataTable table = new XDT.DataTable();
      table.columns = new XDT.DataColumn[] {
        new XDT.DataColumn { name = "id", label = "Id", type = XDT.TYPE_INT_const.value, isNullable = XDT.NULLABLE_NO_const.value },
        new XDT.DataColumn { name = "name", label = "Name", type = XDT.TYPE_STRING_const.value, isNullable = XDT.NULLABLE_YES_const.value },
      };
      // Row 2 has a null name, which Row writes as a null-typed DataValue.
      table.rows = new XDT.DataRow[] { Row(1, "first"), Row(2, null) };
      CdrOutputStream output = new CdrOutputStream();
      XDT.DataTableHelper.write(output, table);

      System.Data.DataTable result = readBack(output).readDataTable();
      // XDT type codes become .NET column types, the label becomes the caption, and a null value
      // becomes DBNull.
      Assert.Equal(typeof(int), result.Columns["id"].DataType);
      Assert.Equal("Name", result.Columns["name"].Caption);
      Assert.Equal(2, result.Rows.Count);
      Assert.Equal(1, result.Rows[0]["id"]);
      Assert.Equal("first", result.Rows[0]["name"]);
      Assert.Equal(2, result.Rows[1]["id"]);
      Assert.Equal(DBNull.Value, result.Rows[1]["name"]);
    }

    /// <summary>
    /// Builds a two-value row: an int id and either a string or, for a null name, a null value
    /// tagged with the null type.
    /// </summary>
    private static XDT.DataRow Row(int id, string name)
    {
      XDT.DataValue idValue = new XDT.DataValue();
      idValue.intValue(id);
      XDT.DataValue nameValue = new XDT.DataValue();
      if (name == null) {
        nameValue.nullValue(XDT.TYPE_NULL_const.value);
      } else {
        nameValue.stringValue(name);
      }
      return new XDT.DataRow { values = new XDT.DataValue[] { idValue, nameValue } };
    }

    [Fact]
    public void TabularResults_ResultSet_reads_back_as_a_DataTable()
    {
      TabularResults.Data amounts = new TabularResults.Data();
      // The second amount is an empty decimal in a row that the column's nulls array marks as
      // null, and it is expected to read back as DBNull.
      amounts.decimalValues(new BCD.Decimal[] { new BCD.Decimal { value = new byte[] { 0xC1, 0xA5 } }, new BCD.Decimal { value = new byte[0] } });
      TabularResults.Data names = new TabularResults.Data();
      names.stringValues(new string[] { "pen", "" });
      // Flags 32 on the amount column is expected to make the resulting DataColumn read-only.
      TabularResults.ResultSet rs = new TabularResults.ResultSet {
        rows = 2,
        columns = new TabularResults.Column[] {
          new TabularResults.Column { name = "amount", label = "Amount", values = amounts, nulls = new bool[] { false, true }, flags = 32 },
          new TabularResults.Column { name = "item", label = "Item", values = names, nulls = new bool[] { false, false } },
        }
      };
      CdrOutputStream output = new CdrOutputStream();
      TabularResults.ResultSetHelper.write(output, rs);

      CdrInputStream input = readBack(output);
      input.setIIOPStyle(ObjectRef.IIOP_STYLE_CTS);
      System.Data.DataTable result = input.readDataTable();
      Assert.Equal(typeof(decimal), result.Columns["amount"].DataType);
      Assert.True(result.Columns["amount"].ReadOnly);
      Assert.Equal(1.5m, result.Rows[0]["amount"]);
      Assert.Equal(DBNull.Value, result.Rows[1]["amount"]);
      Assert.Equal("pen", result.Rows[0]["item"]);
    }

    [Fact]
    public void Decimals_read_back_alike_where_the_culture_writes_a_comma()
    {
      CultureInfo culture = Thread.CurrentThread.CurrentCulture;
      // German formatting uses a comma as the decimal separator, so a reader that parsed the text
      // with the current culture would not get 1234.5.
      Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
      try {
        XDT.DataValue amount = new XDT.DataValue();
        // The decimal travels as the text 1234.5, with a point.
        amount.decimalValue("1234.5");
        XDT.DataTable table = new XDT.DataTable();
        table.columns = new XDT.DataColumn[] { new XDT.DataColumn { name = "amount", type = XDT.TYPE_DECIMAL_const.value, isNullable = XDT.NULLABLE_NO_const.value } };
        table.rows = new XDT.DataRow[] { new XDT.DataRow { values = new XDT.DataValue[] { amount } } };
        CdrOutputStream output = new CdrOutputStream();
        XDT.DataTableHelper.write(output, table);
        BCD.DecimalHelper.write(output, new BCD.Decimal { value = new byte[] { 0xD1, 0x2A, 0x50 } });

        CdrInputStream input = readBack(output);
        Assert.Equal(1234.5m, input.readDataTable().Rows[0]["amount"]);
        // The style is switched only after the table is read, so the table uses the default style
        // and the BCD value that follows uses CTS.
        input.setIIOPStyle(ObjectRef.IIOP_STYLE_CTS);
        Assert.Equal(-12.50m, input.readDecimal());
      } finally {
        // Restores the thread's culture even if an assertion fails, so later tests on this thread
        // are unaffected.
        Thread.CurrentThread.CurrentCulture = culture;
      }
    }

    [Fact]
    public void Unions_without_a_payload_and_exceptions_read_back_what_was_written()
    {
      CdrOutputStream output = new CdrOutputStream();
      // A null union is written with discriminator 0, and one with __switch 9 but no payload keeps
      // only its discriminator.
      TabularResults.DataHelper.write(output, null);
      TabularResults.DataHelper.write(output, new TabularResults.Data { __switch = 9 });
      // A new DataValue reads back with a null value of 0.
      XDT.DataValueHelper.write(output, new XDT.DataValue());
      Jaguar.JaguarExceptionHelper.write(output, new Jaguar.JaguarException { errorCode = 2, reason = "no file" });
      Jaguar.UpdateErrorHelper.write(output, new Jaguar.UpdateError { reason = "locked" });
      Jaguar.LookupErrorHelper.write(output, new Jaguar.LookupError { reason = "no entity" });
      com.sybase.org.omg.CosTransactions.NotPreparedHelper.write(output, new com.sybase.org.omg.CosTransactions.NotPrepared());
      // A trailing int after all the unions and exceptions checks that the reads stay in step with
      // the writes.
      output.writeInt(42);

      CdrInputStream input = readBack(output);
      Assert.Equal(0, TabularResults.DataHelper.read(input).discriminator());
      Assert.Equal(9, TabularResults.DataHelper.read(input).discriminator());
      Assert.Equal(0, XDT.DataValueHelper.read(input).nullValue());
      Jaguar.JaguarException e = Jaguar.JaguarExceptionHelper.read(input);
      Assert.Equal(2, e.errorCode);
      Assert.Equal("no file", e.reason);
      Assert.Equal("locked", Jaguar.UpdateErrorHelper.read(input).reason);
      Assert.Equal("no entity", Jaguar.LookupErrorHelper.read(input).reason);
      com.sybase.org.omg.CosTransactions.NotPreparedHelper.read(input);
      Assert.Equal(42, input.readInt());
    }

    /// <summary>A GIOP 1.minor message of the given type whose header the writer lays out by hand.</summary>
    private static GiopMessage Giop(byte minor, byte type, Action<CdrOutputStream> header)
    {
      // Lays out the 12-byte GIOP header: the magic GIOP, major version 1, the minor version, a
      // flags octet of 0 for big-endian, the message type and a size placeholder.
      CdrOutputStream output = new CdrOutputStream();
      foreach (char c in "GIOP") {
        output.writeByte((byte)c);
      }
      output.writeByte(1);
      output.writeByte(minor);
      output.writeByte(0);
      output.writeByte(type);
      output.writeInt(0);
      // The caller writes the message header right after the fixed 12 bytes.
      header(output);
      byte[] message = output.getBytes();
      // Patches the size at offset 8 to the length after the fixed header; for the 1.0 reply
      // below, three ints make 24 bytes and a size of 12.
      BigEndian.setInt(message, 8, message.Length - 12);
      return new CdrInputStream(message).readMessage();
    }

    [Fact]
    public void GIOP_1_0_replies_and_1_1_requests_are_read_in_their_own_layout()
    {
      // 1.0 reply: service contexts, request id, status.
      GiopMessage reply = Giop(0, GiopMsgType.Reply, o => { o.writeInt(0); o.writeInt(7); o.writeInt(ReplyStatusType_1_2._USER_EXCEPTION); });
      // The 1.0 reader must take the id and status from these positions to get 7 and
      // USER_EXCEPTION.
      Assert.Equal(7, reply.reply.request_id);
      Assert.Equal(ReplyStatusType_1_2._USER_EXCEPTION, reply.reply.reply_status.value());

      // 1.1 request: contexts, id, response flag, three reserved bytes, key, operation, principal.
      GiopMessage request = Giop(1, GiopMsgType.Request, o => {
        o.writeInt(0);
        o.writeInt(9);
        // The response flag sits at offset 20, and the three reserved bytes bring the object key's
        // length to offset 24.
        o.writeBoolean(true);
        o.writeByte(0);
        o.writeByte(0);
        o.writeByte(0);
        o.writeByteArray(new byte[] { 75, 101, 121 });
        o.writeString("ping");
        // An empty principal ends the 1.1 request header.
        o.writeByteArray(new byte[0]);
      });
      Assert.Equal(9, request.request.request_id);
      Assert.Equal(new byte[] { 75, 101, 121 }, request.request.target.object_key());
      Assert.Equal("ping", request.request.operation);
    }

    [Fact]
    public void UrlScheme_parses_corbaloc_and_plain_urls_and_rejects_a_bad_address()
    {
      // Two addresses: the first has version 1.1, host1 and port 3000; the second has an empty
      // protocol and no port, which is expected to default to 2089. The text after # is the name
      // prefix.
      UrlScheme loc = new UrlScheme("corbaloc:iiop:1.1@host1:3000,:host2/Key#a/b");
      Assert.Equal(2, loc.getAddressCount());
      Assert.Equal("host1", loc.getHost(0));
      Assert.Equal(3000, loc.getPort(0));
      Assert.Equal(GiopVersion.VERSION_1_1, loc.getVersion(0));
      Assert.Equal("host2", loc.getHost(1));
      Assert.Equal(2089, loc.getPort(1));
      Assert.Equal("Key", loc.getObjectKey());
      Assert.Equal("a/b", loc.getNamePrefix());

      // A plain iiops URL with no path is expected to give the key NameService.
      UrlScheme plain = new UrlScheme("iiops://10.0.0.5:9001");
      Assert.Equal("10.0.0.5", plain.getHost(0));
      Assert.Equal(9001, plain.getPort(0));
      Assert.Equal("NameService", plain.getObjectKey());

      // A bracketed address keeps its brackets in the host, and the port after it is still found.
      UrlScheme bracketed = new UrlScheme("corbaloc::[::1]:3000/Key");
      Assert.Equal("[::1]", bracketed.getHost(0));
      Assert.Equal(3000, bracketed.getPort(0));

      UrlScheme portless = new UrlScheme("iiop://server.example");
      Assert.Equal("server.example", portless.getHost(0));
      // Without a port, a plain iiop URL is expected to use 2000.
      Assert.Equal(2000, portless.getPort(0));

      // An http address inside a corbaloc URL is rejected with a SystemException.
      Assert.Throws<SystemException>(() => new UrlScheme("corbaloc:http://host:80/Key"));
    }

    [Fact]
    public void HostList_parses_its_server_lists_and_rejects_a_bad_number()
    {
      // Settings are semicolon-separated key=value pairs, and server lists are comma-separated.
      HostList list = new HostList("cycle=7;cacheTimeout=5000;preferredServers=iiop://a:1,iiop://b:1,iiop://c:1;alternateServers=d");
      Assert.Equal(5000, list.getCacheTimeout());
      Assert.Equal(1, list.getPreferredIndex());
      // Compared after sorting, so the test does not depend on the order in which the preferred
      // servers come back.
      Assert.Equal(new object[] { "iiop://a:1", "iiop://b:1", "iiop://c:1" }, Sorted(list.getPreferredServers()));
      Assert.Equal(new object[] { "d" }, list.getAlternateServers().ToArray());
      // Without the key, the list may be cached ten minutes.
      Assert.Equal(600000, new HostList("alternateServers=d").getCacheTimeout());

      // A setting that must be a number rejects text with a SystemException.
      Assert.Throws<SystemException>(() => new HostList("cycle=seven"));
    }

    private static object[] Sorted(ArrayList servers)
    {
      ArrayList copy = new ArrayList(servers);
      copy.Sort();
      return copy.ToArray();
    }

    private class TestProvider : GenericProvider
    {
      public TestProvider(string name)
      {
        // The test expects the saved settings under the provider name, below
        // Software\Tests\CdrTests+TestProvider in the current user's registry.
        init(name, typeof(TestProvider));
      }
    }

    [Fact]
    public void GenericProvider_saves_a_scrambled_password_and_loads_it_back()
    {
      // A fresh name per run keeps this key apart from other runs and from leftovers.
      string name = "cdrtests-" + Guid.NewGuid().ToString("N");
      TestProvider saved = new TestProvider(name);
      saved.SetUsername("jagadmin");
      saved.SetPassword("s\u00e9cret");
      saved.SaveToRegistry();
      try {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Tests\\CdrTests+TestProvider\\" + name)) {
          string stored = (string)key.GetValue("password");
          // The stored password starts with RH: but must differ from the plain hex of its UTF-8
          // bytes, so it is not stored as written.
          Assert.StartsWith("RH:", stored);
          Assert.NotEqual("RH:" + Base16Binary.toString(UTF8.fromString("s\u00e9cret")), stored);
        }
        TestProvider loaded = new TestProvider(name);
        loaded.LoadFromRegistry();
        ConnectionPool pool = loaded.GetConnectionPool();
        Assert.Equal("jagadmin", pool.getUsername());
        // Loading from the registry recovers the original password, non-ASCII character included.
        Assert.Equal("s\u00e9cret", pool.getPassword());
      } finally {
        // Deletes the whole key tree even when an assertion failed.
        Registry.CurrentUser.DeleteSubKeyTree("Software\\Tests\\CdrTests+TestProvider\\" + name);
      }
    }
  }
}
