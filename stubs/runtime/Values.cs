// Stand-in of the 4GL runtime (the host program, not rebuilt): its value types, each a thin wrapper
// over the CLR value with the conversions and operators that the program's files use.
using System;

namespace Sybase.PowerBuilder
{
	/// <summary>
	/// Holds only true or false, with no null state, whereas a variable of any type in the
	/// runtime's language can be null; here only PBString and PBDecimal carry one.
	/// </summary>
	public struct PBBoolean
	{
		private readonly bool value;
		public PBBoolean(bool value) { this.value = value; }
		public static readonly PBBoolean True = new PBBoolean(true);
		public static readonly PBBoolean False = new PBBoolean(false);
		public static PBBoolean DefaultValue => False;
		public static implicit operator PBBoolean(bool b) => new PBBoolean(b);
		public static implicit operator bool(PBBoolean b) => b.value;
	}

	public struct PBString
	{
		private readonly string value;
		public PBString(string value) { this.value = value; }
		public static PBString DefaultValue => new PBString("");
		public bool Null => value == null;
		public int Length => value == null ? 0 : value.Length;
		public string Value => value;
		public static implicit operator PBString(string s) => new PBString(s);
		public static implicit operator string(PBString s) => s.value;
		public static PBString operator +(PBString a, PBString b) => a.value == null || b.value == null ? new PBString(null) : new PBString(a.value + b.value);
		public static bool operator ==(PBString a, PBString b) => a.value == b.value;
		public static bool operator !=(PBString a, PBString b) => a.value != b.value;
		public static bool operator ==(PBString a, string b) => a.value == b;
		public static bool operator !=(PBString a, string b) => a.value != b;
		public override bool Equals(object o) => o is PBString s && s.value == value;
		public override int GetHashCode() => value == null ? 0 : value.GetHashCode();
		public override string ToString() => value;
	}

	public struct PBChar
	{
		private readonly char value;
		public PBChar(char value) { this.value = value; }
		public static implicit operator PBChar(char c) => new PBChar(c);
		public static implicit operator char(PBChar c) => c.value;
	}

	public struct PBInt
	{
		private readonly short value;
		public PBInt(short value) { this.value = value; }
		public static PBInt DefaultValue => new PBInt(0);
		public static PBInt One => new PBInt(1);
		public static PBInt Zero => new PBInt(0);
		public static implicit operator PBInt(short v) => new PBInt(v);
		public static implicit operator short(PBInt v) => v.value;
		public static implicit operator PBLong(PBInt v) => new PBLong(v.value);
		public static explicit operator PBInt(PBLong v) => new PBInt((short)(int)v);
	}

	public struct PBUInt
	{
		private readonly ushort value;
		public PBUInt(ushort value) { this.value = value; }
		public static PBUInt DefaultValue => new PBUInt(0);
		public static implicit operator PBUInt(ushort v) => new PBUInt(v);
		public static implicit operator ushort(PBUInt v) => v.value;
	}

	public struct PBLong
	{
		private readonly int value;
		public PBLong(int value) { this.value = value; }
		public static PBLong DefaultValue => new PBLong(0);
		public static implicit operator PBLong(int v) => new PBLong(v);
		public static implicit operator PBLong(long v) => new PBLong(unchecked((int)v));
		public static implicit operator int(PBLong v) => v.value;
		public static explicit operator PBULong(PBLong v) => new PBULong(unchecked((uint)v.value));
		public static explicit operator PBLong(PBULong v) => new PBLong(unchecked((int)(uint)v));
		public override string ToString() => value.ToString();
	}

	public struct PBULong
	{
		private readonly uint value;
		public PBULong(uint value) { this.value = value; }
		public static PBULong DefaultValue => new PBULong(0);
		public static implicit operator PBULong(uint v) => new PBULong(v);
		public static implicit operator uint(PBULong v) => v.value;
	}

	/// <summary>
	/// An empty struct that carries no value, whereas the runtime's longlong type holds a 64-bit
	/// signed integer.
	/// </summary>
	public struct PBLongLong { }

	public struct PBULongLong
	{
		private readonly ulong value;
		public PBULongLong(ulong value) { this.value = value; }
		public static explicit operator PBULongLong(ulong v) => new PBULongLong(v);
		public static explicit operator PBULongLong(uint v) => new PBULongLong(v);
		public static explicit operator PBULong(PBULongLong v) => new PBULong(unchecked((uint)v.value));
	}

	/// <summary>A decimal with a precision; a reference, so AssignFrom changes the value in place.</summary>
	public class PBDecimal
	{
		private decimal value;
		private int precision;
		private bool isNull;
		public PBDecimal(decimal value, int precision) { this.value = value; this.precision = precision; }
		public decimal Value => value;
		public bool IsNull => isNull;
		public void SetNull() { isNull = true; value = 0m; }
		/// <summary>A copy with the given precision; -1 keeps the precision as it is.</summary>
		public PBDecimal ToPBDecimal(int precision) => new PBDecimal(value, precision < 0 ? this.precision : precision) { isNull = isNull };
		public void AssignFrom(PBDecimal other) { value = other.value; isNull = other.isNull; }
	}

	public struct PBBlob
	{
		private readonly byte[] value;
		public PBBlob(byte[] value) { this.value = value; }
		public static PBBlob DefaultValue => new PBBlob(new byte[0]);
	}

	public class PBUnboundedLongArray
	{
		private readonly PBLong[] items;
		public PBUnboundedLongArray(PBLong[] items) { this.items = items; }
		public PBLong this[int index] => items[index];
	}
}
