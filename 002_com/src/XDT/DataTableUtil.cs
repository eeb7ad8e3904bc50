using System;
using System.Data;
using com.sybase.iiop.net;

namespace XDT
{
    /// <summary>
    /// Utilities for converting .NET DataTables to the XDT.DataTable
    /// format, required by the DataTable header-IDL import to .NET.
    /// </summary>
    internal abstract class DataTableUtil
    {
        // static data member
        private static DataValue NULL_VALUE;
        /// <summary>
        /// One shared null DataValue is built once and returned for every DBNull cell, so callers
        /// must not modify it.
        /// </summary>
        static DataTableUtil()
        {
            NULL_VALUE = new DataValue();
            NULL_VALUE.nullValue(TYPE_NULL_const.value);
        }

        /// <summary>
        /// Converts the XDT.DataTable structure to its equivalent .NET DataTable,
        /// optionally with 'extended properties' (buffer-level information, such as
        /// maximum column length in bytes).
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static System.Data.DataTable convert(XDT.DataTable dt, bool extInfo)
        {
            // new DataTable
            System.Data.DataTable ndt = new System.Data.DataTable();

            // columns
            int ncols = dt.columns.Length;
            // Rows are added only after all columns exist, because NewRow and ItemArray depend on
            // the table's column layout.
            int nrows = dt.rows.Length;
            for (int i = 0; i < ncols; i++)
                ndt.Columns.Add(getDataColumn(dt.columns[i], extInfo));
            for (int i = 0; i < nrows; i++)
                ndt.Rows.Add(getDataRow(ndt, dt.rows[i], dt.columns));

            return ndt;
        }


        /// <summary>
        /// Converts the XDT.DataTable structure to the equivalent .NET DataTable
        /// without any .NET DataTable extended properties.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static System.Data.DataTable convert(XDT.DataTable dt)
        {
            // Without extended properties, no datetime_pbtype or pb_* keys are added to the
            // columns.
            return DataTableUtil.convert(dt, false);
        }

        /// <summary>
        /// Convert from .NET DataTable to XDT.DataTable.
        /// </summary>
        /// <param name="ndt"></param>
        /// <returns></returns>
        public static XDT.DataTable convert(System.Data.DataTable ndt)
        {
            // new data table
            XDT.DataTable dt = new XDT.DataTable();

            // get sizes
            int ncols = ndt.Columns.Count;
            // Both arrays are sized up front; each row holds one value per column, in column
            // order.
            int nrows = ndt.Rows.Count;

            // creaet arrays
            dt.columns = new XDT.DataColumn[ncols];
            dt.rows = new XDT.DataRow[nrows];

            // read columns and rows
            for (int i = 0; i < ncols; i++)
                dt.columns[i] = getDataColumn(ndt.Columns[i]);
            // Rows are converted with the already built XDT columns, whose type and flags decide
            // how each cell is encoded.
            for (int i = 0; i < nrows; i++)
                dt.rows[i] = getDataRow(ndt.Rows[i], dt.columns);

            // return datatable
            return dt;
        }

        /// <summary>
        /// Gets a data column given a PB XDT.DataColumn
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        private static System.Data.DataColumn getDataColumn(XDT.DataColumn dc)
        {
            return getDataColumn(dc, false);
        }

        /// <summary>
        /// Extracts a datacolumn from a XDT.DataColumn
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        private static System.Data.DataColumn getDataColumn(XDT.DataColumn dc, bool extInfo)
        {
            // create column
            System.Data.DataColumn nc = new System.Data.DataColumn();

            // column name
            nc.ColumnName = dc.name;
            nc.Caption = dc.label;

            // column type
            switch (dc.type)
            {
                // Each wire type maps to one .NET type; unsigned and char-as-string flags choose
                // among variants of the same wire type.
                case TYPE_BOOLEAN_const._value:	// boolean
                    nc.DataType = typeof(System.Boolean);
                    break;
                case TYPE_BYTE_const._value:	    // byte
                    if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                        nc.DataType = typeof(System.Byte);
                    else
                        nc.DataType = typeof(System.SByte);
                    break;
                // Date, time and datetime all become DateTime, so the only trace of the wire type
                // left is the datetime_pbtype extended property, and only when extInfo is set.
                case TYPE_DATE_TIME_const._value:	// datetime
                    nc.DataType = typeof(System.DateTime);
                    if (extInfo)
                        nc.ExtendedProperties.Add("datetime_pbtype", "datetime");
                    break;
                // Both decimal and integer wire types become System.Decimal; the reverse
                // conversion always sends Decimal as the decimal type.
                case TYPE_DECIMAL_const._value:	// decimal
                case TYPE_INTEGER_const._value:
                    nc.DataType = typeof(System.Decimal);
                    break;
                case TYPE_DOUBLE_const._value:	// double
                    nc.DataType = typeof(System.Double);
                    break;
                case TYPE_FLOAT_const._value:	// float
                    nc.DataType = typeof(System.Single);
                    break;
                case TYPE_INT_const._value:	// int
                    if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                        nc.DataType = typeof(System.UInt32);
                    else
                        nc.DataType = typeof(System.Int32);
                    break;
                case TYPE_LONG_const._value:	// long
                    if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                        nc.DataType = typeof(System.UInt64);
                    else
                        nc.DataType = typeof(System.Int64);
                    break;
                case TYPE_SHORT_const._value:	// short
                    if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                        nc.DataType = typeof(System.UInt16);
                    else
                        nc.DataType = typeof(System.Int16);
                    break;
                case TYPE_STRING_const._value:	// string
                    if ((dc.flags & FLAG_CHAR_AS_STRING_const.value) != 0)
                        nc.DataType = typeof(System.Char);
                    else
                        nc.DataType = typeof(System.String);
                    break;
                case TYPE_BINARY_const._value:	// byte array
                    nc.DataType = typeof(System.Byte[]);
                    break;
                case TYPE_DATE_const._value:	// date
                    nc.DataType = typeof(System.DateTime);
                    if (extInfo)
                        nc.ExtendedProperties.Add("datetime_pbtype", "date");
                    break;
                case TYPE_TIME_const._value:	// time
                    nc.DataType = typeof(System.DateTime);
                    if (extInfo)
                        nc.ExtendedProperties.Add("datetime_pbtype", "time");
                    break;
                // A null type is valid for a cell but not for a whole column, so it is rejected
                // here together with unknown types.
                case TYPE_NULL_const._value: // null
                default:
                    throw new CorbaMarshalException("column type = " + dc.type);
            }

            // various descriptors
            if ((dc.flags & FLAG_AUTO_INCREMENT_const.value) != 0)
                nc.AutoIncrement = true;
            else
                nc.AutoIncrement = false;
            // Only the exact "yes" value allows nulls; "no" and "unknown" both make the column
            // non-nullable.
            nc.AllowDBNull = dc.isNullable == NULLABLE_YES_const.value;

            // Only the exact "no" value makes the column read-only; "yes" and "unknown" both leave
            // it writable.
            nc.ReadOnly = dc.isWritable == WRITABLE_NO_const.value;
            if ((dc.flags & FLAG_UNIQUE_const.value) != 0)
                nc.Unique = true;
            else
                nc.Unique = false;

            // extended properties - nonstandard
            if (extInfo)
            {
                // These carry wire-only metadata that DataColumn has no matching property for.
                nc.ExtendedProperties.Add("pb_precision", dc.precision);
                nc.ExtendedProperties.Add("pb_flags", dc.flags);
                nc.ExtendedProperties.Add("pb_maxLength", dc.maxLength);
                nc.ExtendedProperties.Add("pb_displaySize", dc.displaySize);
                nc.ExtendedProperties.Add("pb_scale", dc.scale);
            }

            // return column
            return nc;

        }

        /// <summary>
        /// Get XDT.DataColumn given a .NET DataColumn.
        /// </summary>
        /// <param name="ndc"></param>
        /// <returns></returns>
        private static XDT.DataColumn getDataColumn(System.Data.DataColumn ndc)
        {
            // New columns start with flags set to zero, so assignments in the type branches set
            // the base flags and later steps OR more bits in.
            XDT.DataColumn dc = new XDT.DataColumn();

            // basic properties
            dc.name = ndc.ColumnName;
            dc.label = ndc.Caption;

            // type
            string type = ndc.DataType.FullName;

            // maxlength
            dc.maxLength = ndc.MaxLength;
            
            // Types are matched by full name; any .NET type not listed below cannot be sent and
            // raises a marshal exception.
            if (type == "System.Boolean")
                dc.type = TYPE_BOOLEAN_const.value;
            else if (type == "System.Byte")
            {
                dc.type = TYPE_BYTE_const.value;
                dc.flags = FLAG_UNSIGNED_const.value;
            }
            else if (type == "System.Char")
            {
                dc.type = TYPE_STRING_const.value;
                dc.flags = FLAG_CHAR_AS_STRING_const.value;
            }
            else if (type == "System.DateTime")
                dc.type = TYPE_DATE_TIME_const.value;
            else if (type == "System.Decimal")
                dc.type = TYPE_DECIMAL_const.value;
            else if (type == "System.Double")
                dc.type = TYPE_DOUBLE_const.value;
            else if (type == "System.Int16")
                dc.type = TYPE_SHORT_const.value;
            else if (type == "System.Int32")
                dc.type = TYPE_INT_const.value;
            else if (type == "System.Int64")
                dc.type = TYPE_LONG_const.value;
            else if (type == "System.SByte")
                dc.type = TYPE_BYTE_const.value;
            else if (type == "System.Single")
                dc.type = TYPE_FLOAT_const.value;
            else if (type == "System.String")
                dc.type = TYPE_STRING_const.value;
            else if (type == "System.UInt16")
            {
                dc.type = TYPE_SHORT_const.value;
                dc.flags = FLAG_UNSIGNED_const.value;
            }
            else if (type == "System.UInt32")
            {
                dc.type = TYPE_INT_const.value;
                dc.flags = FLAG_UNSIGNED_const.value;
            }
            else if (type == "System.UInt64")
            {
                dc.type = TYPE_LONG_const.value;
                dc.flags = FLAG_UNSIGNED_const.value;
            }
            else if (type == "System.Byte[]")
                dc.type = TYPE_BINARY_const.value;
            else
                throw new CorbaMarshalException("unsupported column type: " + type);


            // null and writable flags
            if (ndc.AllowDBNull)
                dc.isNullable = NULLABLE_YES_const.value;
            else
                dc.isNullable = NULLABLE_NO_const.value;

            // insert-related flags
            if (ndc.AutoIncrement)
                dc.flags |= FLAG_AUTO_INCREMENT_const.value;

            // write-related flags
            if (ndc.ReadOnly)
                dc.isWritable |= WRITABLE_NO_const.value;
            else
                dc.isWritable |= WRITABLE_YES_const.value;
            if (ndc.Unique)
                dc.flags |= FLAG_UNIQUE_const.value;

            // done
            return dc;
        }

        /// <summary>
        /// Given a PB XDT.TimeInfo, return the equivalent .NET DateTime in DateTimeKind.Unspecified,
        /// no timezones.
        /// </summary>
        /// <param name="ti"></param>
        /// <returns></returns>
        private static DateTime? getDateTime(TimeInfo ti)
        {
            // if null, return .NET null
            if (ti == null)
                return null;

            // datetime kind
            DateTimeKind kind;
            // A zero offset means local time with no zone; any other offset makes the value be
            // treated as UTC.
            if (ti.zoneOffset == 0)
                kind = DateTimeKind.Unspecified;
            else
                kind = DateTimeKind.Utc;

            // current date
            DateTime now = DateTime.Now;
            // A time value has no date, so today's local date is filled in; the same time read on
            // different days gives different DateTime values.
            DateTime dt =
                new DateTime(
                     now.Year, now.Month, now.Day, ti.hour,
                     ti.minute, ti.second, ti.nanosecond / 1000000, kind);

            // timezone offset
            if (ti.zoneOffset > 0)
                dt = dt.AddMinutes(-(ti.zoneOffset - UTC_OFFSET_const.value)).ToLocalTime();

            return dt;
        }

        /// <summary>
        /// Given a PB XDT.DateInfo, return the equivalent .NET DateTime, 
        /// in DateTimeKind.Unspecified without timezones.
        /// </summary>
        /// <param name="di"></param>
        /// <returns></returns>
        private static DateTime? getDateTime(DateInfo di)
        {
            // if null, return .NET null
            if (di == null)
                return null;

            // TIMEZONES
            DateTimeKind kind;
            // Same zone rule as for time values: zero means unspecified, anything else means UTC.
            if (di.zoneOffset == 0)
                kind = DateTimeKind.Unspecified;
            else
                kind = DateTimeKind.Utc;

            DateTime dt =
                new DateTime(
                    di.year, di.month, di.day, 0, 0, 0, 0, kind);

            // timezone offset
            if (di.zoneOffset > 0)
                dt = dt.AddMinutes(-(di.zoneOffset - UTC_OFFSET_const.value)).ToLocalTime();

            // return result
            return dt;
        }

        /// <summary>
        /// Given a PB XDT.DateTimeInfo, return the .NET DateTime.
        /// </summary>
        /// <param name="dti"></param>
        /// <returns></returns>
        private static DateTime? getDateTime(DateTimeInfo dti)
        {
            // if null, return .NET null
            if (dti == null)
                return null;

            // TIMEZONES
            DateTimeKind kind;
            if (dti.zoneOffset == 0)
                kind = DateTimeKind.Unspecified;
            else
                kind = DateTimeKind.Utc;

            // Nanoseconds are truncated to whole milliseconds; for example, 1,999,999 ns becomes 1
            // ms.
            DateTime dt =
                new DateTime(
                    dti.year, dti.month, dti.day, dti.hour,
                    dti.minute, dti.second, dti.nanosecond / 1000000, kind);

            // timezone offset
            if (dti.zoneOffset > 0)
                dt = dt.AddMinutes(-(dti.zoneOffset - UTC_OFFSET_const.value)).ToLocalTime();

            // return result
            return dt;
        }

        /// <summary>
        /// Creates a .NET DataRow given a PB XDT.DataRow.  The passed .NET DataTable
        /// is used to "create" an empty .NET DataRow.
        /// </summary>
        /// <param name="ndt"></param>
        /// <param name="dr"></param>
        /// <returns></returns>
        private static System.Data.DataRow getDataRow(System.Data.DataTable ndt, DataRow dr, DataColumn[] columns)
        {
            // create the data row
            System.Data.DataRow ndr = ndt.NewRow();

            // process all the column values
            int count = columns.Length;
            // Values are gathered into one array and assigned at once through ItemArray, so a
            // conversion failure partway through leaves the new row unset.
            object[] items = new object[count];

            // extract values
            for (int i = 0; i < count; i++)
            {
                // column and value
                object item;
                DataColumn dc = columns[i];
                DataValue dv = dr.values[i];

                // check for null column type
                int type = dc.type;
                // A cell tagged as null overrides the column type, so any column can hold DBNull.
                if (dv.__switch == TYPE_NULL_const.value)
                    type = TYPE_NULL_const._value;

                // assign based on the column type
                switch (type)
                {
                    case TYPE_NULL_const._value:
                        item = DBNull.Value;
                        break;
                    case TYPE_BOOLEAN_const._value:	// boolean
                        item = dv.booleanValue();
                        break;
                    case TYPE_BYTE_const._value:	    // byte
                        // Signed bytes are sent as raw bits; the cast turns 255 back into -1.
                        if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                            item = dv.byteValue();
                        else
                        {
                            // cast necessary to take care of "-" sign
                            sbyte sb = (sbyte)dv.byteValue();
                            item = sb;
                        }
                        break;
                    case TYPE_DATE_TIME_const._value:	// datetime
                        // convert from DateTimeInfo to .NET DateTime
                        DateTimeInfo dti = dv.dateTimeValue();
                        item = getDateTime(dti);
                        break;
                    case TYPE_DECIMAL_const._value:	// decimal
                        // Decimal and integer cells arrive as text with a dot, whatever the local
                        // culture.
                        item = decimal.Parse(dv.decimalValue(), System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case TYPE_DOUBLE_const._value:	// double
                        item = dv.doubleValue();
                        break;
                    case TYPE_FLOAT_const._value:	// float
                        item = dv.floatValue();
                        break;
                    case TYPE_INT_const._value:	// int
                        if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                        {
                            // cast necessary to take care of "-" sign
                            uint ui = (uint)dv.intValue();
                            item = ui;
                        }
                        else
                            item = dv.intValue();
                        break;
                    case TYPE_INTEGER_const._value:	// decimal
                        item = decimal.Parse(dv.integerValue(), System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case TYPE_LONG_const._value:	// long
                        if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                        {
                            // cast necessary to take care of "-" sign
                            ulong ul = (ulong)dv.longValue();
                            item = ul;
                        }
                        else
                            item = dv.longValue();
                        break;
                    case TYPE_SHORT_const._value:	// short
                        if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                        {
                            // cast necessary to take care of "-" sign
                            ushort us = (ushort)dv.shortValue();
                            item = us;
                        }
                        else
                            item = dv.shortValue();
                        break;
                    case TYPE_STRING_const._value:	// string
                        if ((dc.flags & FLAG_CHAR_AS_STRING_const.value) != 0)
                        {
                            string val = dv.stringValue();
                            // An empty string in a char column becomes the character 0 rather than
                            // an error.
                            if (val.Length == 0)
                                item = (char)0x00;
                            else
                                item = val[0];
                        }
                        else
                            item = dv.stringValue();
                        break;
                    case TYPE_BINARY_const._value:	// byte array
                        item = dv.binaryValue();
                        break;
                    case TYPE_DATE_const._value:	// date
                        // convert from DateInfo to .NET DateTime
                        DateInfo di = dv.dateValue();
                        item = getDateTime(di);
                        break;
                    case TYPE_TIME_const._value:	// time
                        // convert from TimeInfo to .NET DateTime
                        TimeInfo ti = dv.timeValue();
                        item = getDateTime(ti);
                        break;
                    default:
                        throw new CorbaMarshalException("column type = " + type);
                }

                // assign item
                items[i] = item;
            }

            // set items
            ndr.ItemArray = items;

            // done
            return ndr;
        }

        /// <summary>
        /// Creates a XDT.DataRow from a .NET DataRow
        /// </summary>
        /// <param name="ndr"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        private static DataRow getDataRow(System.Data.DataRow ndr, DataColumn[] columns)
        {
            DataRow dr = new DataRow();

            object[] items = ndr.ItemArray;

            // The value count comes from the .NET row; the columns array must be at least as long,
            // or indexing fails.
            int count = items.Length;
            dr.values = new DataValue[count];

            for (int i = 0; i < count; i++)
                dr.values[i] = getDataValue(items[i], columns[i]);

            return dr;
        }

        /// <summary>
        /// Creates a XDT.DateTimeValue structure given a ".NET" datetime instance.
        /// </summary>
        /// <param name="value">.NET base DateTime value.</param>
        /// <returns></returns>
        private static DateTimeValue getDateTimeValue(DateTime? value)
        {
            // create info data structure
            DateTimeInfo di = new DateTimeInfo();

            // create value
            DateTimeValue dtv = new DateTimeValue();
            // A null input still produces a value object, with isNull set and all date fields left
            // at their defaults.
            dtv.value = di;

            // check "null"
            if (value != null)
            {
                DateTime dt = (DateTime)value;

                // check timezone
                if (dt.Kind == DateTimeKind.Unspecified)
                    di.zoneOffset = 0;
                else
                {
                    dt = dt.ToUniversalTime();
                    di.zoneOffset = UTC_OFFSET_const.value;
                }

                // set the value
                di.year = dt.Year;
                di.month = (byte)dt.Month;
                di.day = (byte)dt.Day;
                di.hour = (byte)dt.Hour;
                di.minute = (byte)dt.Minute;
                di.second = (byte)dt.Second;
                // Precision is whole milliseconds; for example, 5 ms is sent as 5,000,000 ns.
                di.nanosecond = dt.Millisecond * 1000000;
            }
            else
                dtv.isNull = true;

            // done
            return dtv;
        }

        /// <summary>
        /// Creates a XDT.DataValue structure from a .NET object and data column
        /// (the column provides info regarding the type of the PB column).
        /// </summary>
        /// <param name="item"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        private static DataValue getDataValue(object item, DataColumn dc)
        {
            // DBNull
            if (item == DBNull.Value)
                return NULL_VALUE;

            // value
            DataValue dv = new DataValue();

            // select the appropriate value based on the .NET incoming data type
            // (consistent with read method, but reversed)
            switch (dc.type)
            {
                case TYPE_BOOLEAN_const._value:
                    dv.booleanValue((bool)item);
                    break;
                case TYPE_BYTE_const._value:
                    if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                        dv.byteValue((byte)item);
                    else
                    {
                        sbyte sb = (sbyte)item;
                        // Negative signed bytes are sent as their two's-complement bit pattern;
                        // for example, -1 is sent as 255.
                        dv.byteValue((byte)sb);
                    }
                    break;
                case TYPE_DATE_TIME_const._value:
                    // Date and time columns are never produced by the .NET-to-XDT column mapping,
                    // so only datetime is handled here.
                    DateTimeValue dtv = getDateTimeValue((DateTime?)item);
                    dv.dateTimeValue(dtv.value);
                    break;
                case TYPE_DECIMAL_const._value:
                    dv.decimalValue(((decimal)item).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    break;
                case TYPE_DOUBLE_const._value:
                    dv.doubleValue((double)item);
                    break;
                case TYPE_FLOAT_const._value:
                    dv.floatValue((float)item);
                    break;
                case TYPE_INT_const._value:
                    if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                    {
                        uint ui = (uint)item;
                        dv.intValue((int)ui);
                    }
                    else
                        dv.intValue((int)item);
                    break;
                case TYPE_LONG_const._value:
                    if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                    {
                        ulong ulo = (ulong)item;
                        dv.longValue((long)ulo);
                    }
                    else
                        dv.longValue((long)item);
                    break;
                case TYPE_SHORT_const._value:
                    if ((dc.flags & FLAG_UNSIGNED_const.value) != 0)
                    {
                        ushort us = (ushort)item;
                        dv.shortValue((short)us);
                    }
                    else
                        dv.shortValue((short)item);
                    break;
                case TYPE_STRING_const._value:
                    if ((dc.flags & FLAG_CHAR_AS_STRING_const.value) != 0)
                    {
                        char ch = (char)item;
                        // A char is sent as a one-character string.
                        dv.stringValue(ch.ToString());
                    }
                    else
                        dv.stringValue((string)item);
                    break;
                case TYPE_BINARY_const._value:
                    dv.binaryValue((byte[])item);
                    break;
                default:
                    throw new CorbaMarshalException("column type = " + dc.type);
            }

            // done
            return dv;
        }
    }
}
