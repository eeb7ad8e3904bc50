/*
 * Encodes and decodes the Data union on CDR streams. The wire form is an int tag followed by a
 * payload chosen by that tag. For most tags the payload is an int count and then that many
 * elements, each handled by a primitive stream call or by the BCD and MJD helpers. Tag -6 carries
 * a single byte array, and tags 0, 9, 10 and 11 carry nothing. read fills __switch and __object
 * directly, so tags with no setter in Data, such as 6 or 12, survive a read and write unchanged.
 * read and write must keep the same order and element calls for each tag.
 */
namespace TabularResults
{
    using System;
    using com.sybase.iiop.net;

    public abstract class DataHelper
    {
        /// <summary>
        /// Builds a new Data on each call. The tag is read first and the stream is then positioned
        /// at the payload, so calling this anywhere other than the start of a union misreads
        /// everything after it.
        /// </summary>
        public static Data read(CdrInputStream _input)
        {
            int _tag = _input.readInt();
            switch (_tag)
            {
                // Tag -7: a count, then that many booleans. A count of 0 yields an empty array; a
                // negative count makes the allocation throw OverflowException before any element
                // is read.
                case -7:
                    {
                        Data _v = new Data();
                        _v.__switch = -7;
                        {
                            // The count is read before the array is sized, so the loop reads
                            // exactly that many booleans and leaves the stream at the next item.
                            int _len0 = _input.readInt();
                            bool[] _d = new bool[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readBoolean();
                            // __object is set only after every element is read; if a read throws
                            // partway through, no Data is returned.
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag -6 has no separate count read here: the whole payload comes from one
                // readByteArray call, matching the single writeByteArray in write.
                case -6:
                    {
                        Data _v = new Data();
                        _v.__switch = -6;
                        {
                            byte[] _d;
                            _d = _input.readByteArray();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 5: count, then shorts; a count of 2 followed by 10 and -3 gives the array
                // {10, -3} under tag 5.
                case 5:
                    {
                        Data _v = new Data();
                        _v.__switch = 5;
                        {
                            int _len0 = _input.readInt();
                            short[] _d = new short[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readShort();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 4: count, then ints, read with the same readInt that is used for the tag and
                // the count.
                case 4:
                    {
                        Data _v = new Data();
                        _v.__switch = 4;
                        {
                            int _len0 = _input.readInt();
                            int[] _d = new int[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readInt();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 7: count, then floats, stored as a float array for floatValues().
                case 7:
                    {
                        Data _v = new Data();
                        _v.__switch = 7;
                        {
                            int _len0 = _input.readInt();
                            float[] _d = new float[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readFloat();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 8: count, then doubles; the layout is identical to tag 6 below, and only the
                // stored tag differs.
                case 8:
                    {
                        Data _v = new Data();
                        _v.__switch = 8;
                        {
                            int _len0 = _input.readInt();
                            double[] _d = new double[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readDouble();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 6 uses the double layout of tag 8 but keeps 6 in __switch, so doubleValues()
                // still returns it and write sends 6 back.
                case 6:
                    {
                        Data _v = new Data();
                        _v.__switch = 6;
                        {
                            int _len0 = _input.readInt();
                            double[] _d = new double[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readDouble();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tags 1, -1 and 12 share one layout: a count, then strings, each read with
                // readString.
                case 1:
                    {
                        Data _v = new Data();
                        _v.__switch = 1;
                        {
                            int _len0 = _input.readInt();
                            string[] _d = new string[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readString();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // The tag is kept as -1 rather than mapped to 1, so the union round-trips with the
                // tag it arrived with.
                case -1:
                    {
                        Data _v = new Data();
                        _v.__switch = -1;
                        {
                            int _len0 = _input.readInt();
                            string[] _d = new string[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readString();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 12 uses the same string layout, and stringValues() accepts this tag too.
                case 12:
                    {
                        Data _v = new Data();
                        _v.__switch = 12;
                        {
                            int _len0 = _input.readInt();
                            string[] _d = new string[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readString();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tags -2, -4 and -3: a count, then that many byte arrays, each from its own
                // readByteArray call; each row is whatever that call returns, so rows can differ
                // in length.
                case -2:
                    {
                        Data _v = new Data();
                        _v.__switch = -2;
                        {
                            int _len0 = _input.readInt();
                            byte[][] _d = new byte[_len0][];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readByteArray();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Same layout as -2; binaryValues() serves both tags.
                case -4:
                    {
                        Data _v = new Data();
                        _v.__switch = -4;
                        {
                            int _len0 = _input.readInt();
                            byte[][] _d = new byte[_len0][];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readByteArray();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Same layout again, kept under -3.
                case -3:
                    {
                        Data _v = new Data();
                        _v.__switch = -3;
                        {
                            int _len0 = _input.readInt();
                            byte[][] _d = new byte[_len0][];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = _input.readByteArray();
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tags -5, 2 and 3: a count, then each element decoded by DecimalHelper.read as
                // one byte array wrapped in a new BCD.Decimal.
                case -5:
                    {
                        Data _v = new Data();
                        _v.__switch = -5;
                        {
                            int _len0 = _input.readInt();
                            // The array is allocated from the count before any Decimal is read,
                            // and each slot is then filled by a separate DecimalHelper.read call.
                            BCD.Decimal[] _d = new BCD.Decimal[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = BCD.DecimalHelper.read(_input);
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // decimalValues() accepts 2 just as it accepts -5 and 3.
                case 2:
                    {
                        Data _v = new Data();
                        _v.__switch = 2;
                        {
                            int _len0 = _input.readInt();
                            BCD.Decimal[] _d = new BCD.Decimal[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = BCD.DecimalHelper.read(_input);
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 3 is read as decimals like -5 and 2, and each element gets its own new
                // Decimal from DecimalHelper.read.
                case 3:
                    {
                        Data _v = new Data();
                        _v.__switch = 3;
                        {
                            int _len0 = _input.readInt();
                            BCD.Decimal[] _d = new BCD.Decimal[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = BCD.DecimalHelper.read(_input);
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 91: a count, then dates, each a single double read through DateHelper.read.
                case 91:
                    {
                        Data _v = new Data();
                        _v.__switch = 91;
                        {
                            int _len0 = _input.readInt();
                            MJD.Date[] _d = new MJD.Date[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = MJD.DateHelper.read(_input);
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 92: a count, then times, one double each, read through TimeHelper.read.
                case 92:
                    {
                        Data _v = new Data();
                        _v.__switch = 92;
                        {
                            int _len0 = _input.readInt();
                            MJD.Time[] _d = new MJD.Time[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = MJD.TimeHelper.read(_input);
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tag 93: a count, then timestamps of two doubles each, date before time, read
                // through TimestampHelper.read; a count of 3 consumes six doubles after the count.
                case 93:
                    {
                        Data _v = new Data();
                        _v.__switch = 93;
                        {
                            int _len0 = _input.readInt();
                            MJD.Timestamp[] _d = new MJD.Timestamp[_len0];
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _d[_i0] = MJD.TimestampHelper.read(_input);
                            _v.__object = _d;
                        }
                        return _v;
                    }
                // Tags 0, 9, 10 and 11 carry no payload.
                case 0:
                case 9:
                case 10:
                case 11:
                    {
                        Data _v = new Data();
                        // Stores the tag actually received, so write echoes the same tag; __object
                        // stays null.
                        _v.__switch = _tag;
                        return _v;
                    }
            }
            // Any tag without a case here ends in a marshal exception.
            throw new CorbaMarshalException();
        }

        /// <summary>
        /// Writes the tag, then the payload that matches it, reading __object through a cast to the
        /// array type that read would have produced for that tag.
        /// </summary>
        public static void write(CdrOutputStream _output, Data _union)
        {
            // A null union becomes a new Data with tag 0, so exactly one int, 0, is written.
            if (_union == null)
            {
                _union = new Data();
            }

            // The tag is written before the switch, so even a tag with no case below goes out,
            // with no payload after it; read would raise a marshal exception on such a tag.
            int __tag = _union.__switch;
            _output.writeInt(__tag);
            switch (__tag)
            {
                // Tag -7: the count is the array length, followed by each boolean. A null array is
                // written as count 0, which read turns into an empty array rather than null.
                case -7:
                    {
                        // The cast needs __object to be a bool array; a mismatched object throws
                        // InvalidCastException here, and only a direct assignment to the fields
                        // can cause that.
                        bool[] deref = ((bool[])_union.__object);
                        bool[] _s = deref;
                        if (_s == null)
                        {
                            // Count 0 is the whole payload for a null array; no elements follow
                            // it.
                            _output.writeInt(0);
                        }
                        else
                        {
                            // The length comes from the array itself, so the count always matches
                            // the number of elements written next.
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeBoolean(_s[_i0]);
                        }
                        break;
                    }
                // Tag -6 hands the byte array straight to writeByteArray, with no null check or
                // count of its own, mirroring the single readByteArray in read.
                case -6:
                    {
                        byte[] deref = ((byte[])_union.__object);
                        _output.writeByteArray(deref);
                        break;
                    }
                // Tag 5. Example: {10, -3} writes tag 5, count 2, then the shorts 10 and -3.
                case 5:
                    {
                        short[] deref = ((short[])_union.__object);
                        short[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeShort(_s[_i0]);
                        }
                        break;
                    }
                // Tag 4. Example: {7, 9} writes four ints in this order: 4, 2, 7, 9.
                case 4:
                    {
                        int[] deref = ((int[])_union.__object);
                        int[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeInt(_s[_i0]);
                        }
                        break;
                    }
                // Tag 7: an empty float array and a null one are written identically, as count 0.
                case 7:
                    {
                        float[] deref = ((float[])_union.__object);
                        float[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeFloat(_s[_i0]);
                        }
                        break;
                    }
                // Tag 8: a count, then doubles, in the layout read expects for both 8 and 6.
                case 8:
                    {
                        double[] deref = ((double[])_union.__object);
                        double[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeDouble(_s[_i0]);
                        }
                        break;
                    }
                // Tag 6 is written like 8; keeping the tag as it arrived lets a union read with 6
                // go back out as 6.
                case 6:
                    {
                        double[] deref = ((double[])_union.__object);
                        double[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeDouble(_s[_i0]);
                        }
                        break;
                    }
                // Tags 1, -1 and 12 each write a count, then strings, so only the leading tag
                // tells them apart on the wire.
                case 1:
                    {
                        string[] deref = ((string[])_union.__object);
                        string[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeString(_s[_i0]);
                        }
                        break;
                    }
                case -1:
                    {
                        string[] deref = ((string[])_union.__object);
                        string[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeString(_s[_i0]);
                        }
                        break;
                    }
                case 12:
                    {
                        string[] deref = ((string[])_union.__object);
                        string[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeString(_s[_i0]);
                        }
                        break;
                    }
                // Tags -2, -4 and -3: a count of rows, then each row through writeByteArray; a
                // null row inside a non-null array is passed to writeByteArray as it is.
                case -2:
                    {
                        byte[][] deref = ((byte[][])_union.__object);
                        byte[][] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeByteArray(_s[_i0]);
                        }
                        break;
                    }
                case -4:
                    {
                        byte[][] deref = ((byte[][])_union.__object);
                        byte[][] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeByteArray(_s[_i0]);
                        }
                        break;
                    }
                case -3:
                    {
                        byte[][] deref = ((byte[][])_union.__object);
                        byte[][] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                _output.writeByteArray(_s[_i0]);
                        }
                        break;
                    }
                // Tags -5, 2 and 3: a count, then each Decimal through DecimalHelper.write, which
                // replaces a null element with a new Decimal before writing its bytes.
                case -5:
                    {
                        BCD.Decimal[] deref = ((BCD.Decimal[])_union.__object);
                        BCD.Decimal[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                BCD.DecimalHelper.write(_output, _s[_i0]);
                        }
                        break;
                    }
                // Tag 2 writes the same decimal layout as -5, under its own tag.
                case 2:
                    {
                        BCD.Decimal[] deref = ((BCD.Decimal[])_union.__object);
                        BCD.Decimal[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                BCD.DecimalHelper.write(_output, _s[_i0]);
                        }
                        break;
                    }
                case 3:
                    {
                        BCD.Decimal[] deref = ((BCD.Decimal[])_union.__object);
                        BCD.Decimal[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                BCD.DecimalHelper.write(_output, _s[_i0]);
                        }
                        break;
                    }
                // Tag 91: a null element is written as a Date with dateValue 0.0, because
                // DateHelper.write substitutes a new Date.
                case 91:
                    {
                        MJD.Date[] deref = ((MJD.Date[])_union.__object);
                        MJD.Date[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                MJD.DateHelper.write(_output, _s[_i0]);
                        }
                        break;
                    }
                // Tag 92: the same applies to times; a null element becomes timeValue 0.0.
                case 92:
                    {
                        MJD.Time[] deref = ((MJD.Time[])_union.__object);
                        MJD.Time[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                MJD.TimeHelper.write(_output, _s[_i0]);
                        }
                        break;
                    }
                // Tag 93: two doubles per element. Example: an array of two timestamps writes tag
                // 93, count 2, then four doubles in date, time, date, time order.
                case 93:
                    {
                        MJD.Timestamp[] deref = ((MJD.Timestamp[])_union.__object);
                        MJD.Timestamp[] _s = deref;
                        if (_s == null)
                        {
                            _output.writeInt(0);
                        }
                        else
                        {
                            int _len0 = _s.Length;
                            _output.writeInt(_len0);
                            for (int _i0 = 0; _i0 < _len0; _i0++)
                                MJD.TimestampHelper.write(_output, _s[_i0]);
                        }
                        break;
                    }
                // Tags 0, 9, 10 and 11 write no payload.
                case 0:
                    {
                        break;
                    }
                case 9:
                    {
                        break;
                    }
                case 10:
                    {
                        break;
                    }
                case 11:
                    {
                        break;
                    }
            }
        }
    }
}
