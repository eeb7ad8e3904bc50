/*
 * Reads and writes an AllTypesStructure on a CDR stream in one fixed field order, since the stream
 * carries no field names. First come eight arrays. The byte array uses the stream's own byte-array
 * methods, and the other seven are each an int count followed by that many elements. After them
 * come twelve per-type value helpers and the DataTable helper. read and write must list the fields
 * in the same order, or every later field is decoded from the wrong bytes.
 */
using System.Collections.Generic;
using com.sybase.iiop.net;

namespace XDT
{
  /// <summary>
  /// Only static members; callers use read and write directly and never create an instance.
  /// </summary>
  public abstract class AllTypesStructureHelper
  {
    /// <summary>
    /// Validates a sequence count before any list is filled. A negative count, say -1, throws
    /// "sequence length = -1"; zero gives an empty array.
    /// </summary>
    private static int readLength(CdrInputStream _input)
    {
      int length = _input.readInt();
      if (length < 0) {
        throw new CorbaMarshalException("sequence length = " + length);
      }
      return length;
    }
    /// <summary>
    /// Builds a new AllTypesStructure each call and fills it field by field in the order write
    /// produced. Every array comes back non-null, because each list is turned into an array even
    /// when its count is 0.
    /// </summary>
    public static AllTypesStructure read(CdrInputStream _input)
    {
      AllTypesStructure result = new AllTypesStructure();
      // Each counted loop reads exactly length_n elements, so the stream position lands on the
      // next field's count.
      int length_1 = readLength(_input);
      List<bool> array_1 = new List<bool>();
      int count_1 = 0;
      while (count_1 < length_1) {
        array_1.Add(_input.readBoolean());
        ++count_1;
      }
      result.theBooleanArray = array_1.ToArray();
      // The byte array is handled by the stream itself, matched by writeByteArray in write.
      result.theByteArray = _input.readByteArray();
      int length_2 = readLength(_input);
      List<short> array_2 = new List<short>();
      int count_2 = 0;
      while (count_2 < length_2) {
        array_2.Add(_input.readShort());
        ++count_2;
      }
      result.theShortArray = array_2.ToArray();
      int length_3 = readLength(_input);
      List<int> array_3 = new List<int>();
      int count_3 = 0;
      while (count_3 < length_3) {
        array_3.Add(_input.readInt());
        ++count_3;
      }
      result.theIntArray = array_3.ToArray();
      int length_4 = readLength(_input);
      List<long> array_4 = new List<long>();
      int count_4 = 0;
      while (count_4 < length_4) {
        array_4.Add(_input.readLong());
        ++count_4;
      }
      result.theLongArray = array_4.ToArray();
      int length_5 = readLength(_input);
      List<float> array_5 = new List<float>();
      int count_5 = 0;
      while (count_5 < length_5) {
        array_5.Add(_input.readFloat());
        ++count_5;
      }
      result.theFloatArray = array_5.ToArray();
      int length_6 = readLength(_input);
      List<double> array_6 = new List<double>();
      int count_6 = 0;
      while (count_6 < length_6) {
        array_6.Add(_input.readDouble());
        ++count_6;
      }
      result.theDoubleArray = array_6.ToArray();
      int length_7 = readLength(_input);
      List<string> array_7 = new List<string>();
      // Same pattern as the loops above, written as a for loop; each string is read on its own.
      for (int count_7 = 0; count_7 < length_7; ++count_7) {
        array_7.Add(_input.readString());
      }
      result.theStringArray = array_7.ToArray();
      // Non-array fields are decoded by their helpers in the order write emits them.
      result.theBooleanValue = BooleanValueHelper.read(_input);
      result.theFloatValue = FloatValueHelper.read(_input);
      result.theDoubleValue = DoubleValueHelper.read(_input);
      result.theByteValue = ByteValueHelper.read(_input);
      result.theShortValue = ShortValueHelper.read(_input);
      result.theIntValue = IntValueHelper.read(_input);
      result.theLongValue = LongValueHelper.read(_input);
      result.theDecimalValue = DecimalValueHelper.read(_input);
      result.theIntegerValue = IntegerValueHelper.read(_input);
      result.theDateValue = DateValueHelper.read(_input);
      result.theTimeValue = TimeValueHelper.read(_input);
      result.theDateTimeValue = DateTimeValueHelper.read(_input);
      result.theDataTable = DataTableHelper.read(_input);
      return result;
    }

    /// <summary>
    /// Writes the same layout read expects, so every change here needs the matching change in read.
    /// </summary>
    public static void write(CdrOutputStream _output, AllTypesStructure _value)
    {
      // A null structure is swapped for a default one, so its fields go through the same
      // null-array handling below.
      if (_value == null) {
        _value = new AllTypesStructure();
      }
      bool[] array_1 = _value.theBooleanArray;
      // A null array is written as count 0 with no elements, so read gives back an empty array,
      // not null.
      if (array_1 == null) {
        _output.writeInt(0);
      } else {
        int length_1 = array_1.Length;
        // The count goes out before the elements; read checks it with readLength.
        _output.writeInt(length_1);
        int count_1 = 0;
        while (count_1 < length_1) {
          _output.writeBoolean(array_1[count_1]);
          ++count_1;
        }
      }
      // Null handling for this array is left to writeByteArray.
      _output.writeByteArray(_value.theByteArray);
      short[] array_2 = _value.theShortArray;
      if (array_2 == null) {
        _output.writeInt(0);
      } else {
        int length_2 = array_2.Length;
        _output.writeInt(length_2);
        int count_2 = 0;
        while (count_2 < length_2) {
          _output.writeShort(array_2[count_2]);
          ++count_2;
        }
      }
      int[] array_3 = _value.theIntArray;
      if (array_3 == null) {
        _output.writeInt(0);
      } else {
        int length_3 = array_3.Length;
        _output.writeInt(length_3);
        int count_3 = 0;
        while (count_3 < length_3) {
          _output.writeInt(array_3[count_3]);
          ++count_3;
        }
      }
      long[] array_4 = _value.theLongArray;
      if (array_4 == null) {
        _output.writeInt(0);
      } else {
        int length_4 = array_4.Length;
        _output.writeInt(length_4);
        int count_4 = 0;
        while (count_4 < length_4) {
          _output.writeLong(array_4[count_4]);
          ++count_4;
        }
      }
      float[] array_5 = _value.theFloatArray;
      if (array_5 == null) {
        _output.writeInt(0);
      } else {
        int length_5 = array_5.Length;
        _output.writeInt(length_5);
        int count_5 = 0;
        while (count_5 < length_5) {
          _output.writeFloat(array_5[count_5]);
          ++count_5;
        }
      }
      double[] array_6 = _value.theDoubleArray;
      if (array_6 == null) {
        _output.writeInt(0);
      } else {
        int length_6 = array_6.Length;
        _output.writeInt(length_6);
        int count_6 = 0;
        while (count_6 < length_6) {
          _output.writeDouble(array_6[count_6]);
          ++count_6;
        }
      }
      string[] array_7 = _value.theStringArray;
      if (array_7 == null) {
        _output.writeInt(0);
      } else {
        int length_7 = array_7.Length;
        _output.writeInt(length_7);
        for (int count_7 = 0; count_7 < length_7; ++count_7) {
          _output.writeString(array_7[count_7]);
        }
      }
      // Helper order here must match the assignments at the end of read.
      BooleanValueHelper.write(_output, _value.theBooleanValue);
      FloatValueHelper.write(_output, _value.theFloatValue);
      DoubleValueHelper.write(_output, _value.theDoubleValue);
      ByteValueHelper.write(_output, _value.theByteValue);
      ShortValueHelper.write(_output, _value.theShortValue);
      IntValueHelper.write(_output, _value.theIntValue);
      LongValueHelper.write(_output, _value.theLongValue);
      DecimalValueHelper.write(_output, _value.theDecimalValue);
      IntegerValueHelper.write(_output, _value.theIntegerValue);
      DateValueHelper.write(_output, _value.theDateValue);
      TimeValueHelper.write(_output, _value.theTimeValue);
      DateTimeValueHelper.write(_output, _value.theDateTimeValue);
      DataTableHelper.write(_output, _value.theDataTable);
    }
  }
}
