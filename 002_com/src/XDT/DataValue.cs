/*
 * Holds one cell value as a tagged union: __switch names the kind and __object holds the boxed
 * payload. Each setter stores both together and replaces any earlier kind. The matching getter
 * returns the payload only while __switch still equals that setter's code; otherwise it throws
 * InvalidOperationException. DataValueHelper reads and writes the two fields directly, so the
 * codes here and there must stay identical.
 */
namespace XDT
{
	public class DataValue
	{
		/// <summary>
		/// Boxed payload. Its runtime type must match __switch, because the getters and
		/// DataValueHelper cast it on the strength of the code alone.
		/// </summary>
		public object __object;
		/// <summary>
		/// Kind code. A new instance starts at 0, the null kind, with __object still null.
		/// </summary>
		public short __switch;
	
		/// <summary>
		/// Example: booleanValue(true) sets code 1003; a later intValue(5) overwrites it with 1008,
		/// after which booleanValue() throws.
		/// </summary>
		public void booleanValue (bool value)
		{
			this.__switch = (short)1003;
			this.__object = value;
		}
		
		public bool booleanValue ()
		{
			if (this.__switch == 1003) {
				return (bool)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void byteValue (byte value)
		{
			this.__switch = (short)1006;
			this.__object = value;
		}
		
		public byte byteValue ()
		{
			if (this.__switch == 1006) {
				return (byte)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void doubleValue (double value)
		{
			this.__switch = (short)1005;
			this.__object = value;
		}
		
		public double doubleValue ()
		{
			if (this.__switch == 1005) {
				return (double)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void floatValue (float value)
		{
			this.__switch = (short)1004;
			this.__object = value;
		}
		
		public float floatValue ()
		{
			if (this.__switch == 1004) {
				return (float)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void intValue (int value)
		{
			this.__switch = (short)1008;
			this.__object = value;
		}
		
		public int intValue ()
		{
			if (this.__switch == 1008) {
				return (int)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void longValue (long value)
		{
			this.__switch = (short)1009;
			this.__object = value;
		}
		
		public long longValue ()
		{
			if (this.__switch == 1009) {
				return (long)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void shortValue (short value)
		{
			this.__switch = (short)1007;
			this.__object = value;
		}
		
		public short shortValue ()
		{
			if (this.__switch == 1007) {
				return (short)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		/// <summary>
		/// Returns the kind code, so callers can pick the right getter instead of catching
		/// exceptions.
		/// </summary>
		public short discriminator ()
		{
			return this.__switch;
		}
		
		/// <summary>
		/// The null kind still carries a short payload, which DataValueHelper writes after code 0.
		/// </summary>
		public void nullValue (short value)
		{
			this.__switch = (short)0;
			this.__object = value;
		}
		
		public short nullValue ()
		{
			if (this.__switch == 0) {
				return (short)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
					
		public void stringValue (string value)
		{
			this.__switch = (short)1002;
			this.__object = value;
		}
		
		public string stringValue()
		{
			if (this.__switch == 1002) {
				return (string)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void binaryValue (byte[] value)
		{
			this.__switch = (short)1001;
			this.__object = value;
		}
		
		public byte[] binaryValue ()
		{
			if (this.__switch == 1001) {
				return (byte[])this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		/// <summary>
		/// decimalValue and stringValue both store a string, but under different codes (1010 and
		/// 1002), so the kind survives a round trip; integerValue uses 1011 the same way.
		/// </summary>
		public void decimalValue (string value)
		{
			this.__switch = (short)1010;
			this.__object = value;
		}
		
		public string decimalValue ()
		{
			if (this.__switch == 1010) {
				return (string)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void integerValue (string value)
		{
			this.__switch = (short)1011;
			this.__object = value;
		}
		
		public string integerValue ()
		{
			if (this.__switch == 1011) {
				return (string)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		/// <summary>
		/// Date, time and date-time payloads are stored by reference, so later changes to the
		/// passed object show through the getter.
		/// </summary>
		public void dateValue (DateInfo value)
		{
			this.__switch = (short)1012;
			this.__object = value;
		}
		
		public DateInfo dateValue ()
		{
			if (this.__switch == 1012) {
				return (DateInfo)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void timeValue (TimeInfo value)
		{
			this.__switch = (short)1013;
			this.__object = value;
		}
		
		public TimeInfo timeValue ()
		{
			if (this.__switch == 1013) {
				return (TimeInfo)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
		
		public void dateTimeValue (DateTimeInfo value)
		{
			this.__switch = (short)1014;
			this.__object = value;
		}
		
		public DateTimeInfo dateTimeValue ()
		{
			if (this.__switch == 1014) {
				return (DateTimeInfo)this.__object;
			}
			else
				throw new System.InvalidOperationException ();
	
		}
	}
}
