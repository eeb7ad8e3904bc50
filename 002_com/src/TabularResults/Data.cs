/*
 * A tagged union that holds one array of values, whose type is chosen by an int tag. Each setter
 * stores its array and sets the matching tag together, and each getter checks the tag before
 * casting, throwing InvalidOperationException on a mismatch. Some getters accept several tags for
 * one array type, for example strings under 1, -1 or 12, while each setter writes only one of
 * them. Tags 0, 9, 10 and 11 have no accessor; DataHelper reads and writes them with no payload.
 */
namespace TabularResults
{
    using System;
    using com.sybase.iiop.net;

    public class Data
    {
        /// <summary>
        /// The runtime type of __object must match the array type for __switch, or the getter's
        /// cast fails; the setters keep the two in step.
        /// </summary>
        public Object __object;
        /// <summary>
        /// A new Data has tag 0 and a null __object, which DataHelper treats as a union with no
        /// payload.
        /// </summary>
        public int __switch;

        public int discriminator()
        {
            return __switch;
        }

        /// <summary>
        /// Passing null stores tag -7 with a null array; the getter then returns null, and
        /// DataHelper.write sends a count of 0.
        /// </summary>
        public void booleanValues(bool[] value)
        {
            __switch = -7;
            __object = value;
        }

        public bool[] booleanValues()
        {
            if (__switch == -7)
            {
                return (bool[])__object;
            }
            // For example, after shortValues(new short[3]) the tag is 5, so this getter throws
            // instead of casting the short array.
            throw new InvalidOperationException();
        }

        public void octetValues(byte[] value)
        {
            __switch = -6;
            __object = value;
        }

        public byte[] octetValues()
        {
            if (__switch == -6)
            {
                return (byte[])__object;
            }
            throw new InvalidOperationException();
        }

        public void shortValues(short[] value)
        {
            __switch = 5;
            __object = value;
        }

        public short[] shortValues()
        {
            if (__switch == 5)
            {
                return (short[])__object;
            }
            throw new InvalidOperationException();
        }

        public void longValues(int[] value)
        {
            __switch = 4;
            __object = value;
        }

        public int[] longValues()
        {
            if (__switch == 4)
            {
                return (int[])__object;
            }
            throw new InvalidOperationException();
        }

        public void floatValues(float[] value)
        {
            __switch = 7;
            __object = value;
        }

        public float[] floatValues()
        {
            if (__switch == 7)
            {
                return (float[])__object;
            }
            throw new InvalidOperationException();
        }

        public void doubleValues(double[] value)
        {
            __switch = 8;
            __object = value;
        }

        /// <summary>
        /// Tag 6 is accepted as well as 8. doubleValues(...) only ever sets 8, so a tag of 6 comes
        /// from DataHelper.read or from a direct write to __switch.
        /// </summary>
        public double[] doubleValues()
        {
            if (__switch == 8)
            {
                return (double[])__object;
            }
            if (__switch == 6)
            {
                return (double[])__object;
            }
            throw new InvalidOperationException();
        }

        public void stringValues(string[] value)
        {
            __switch = 1;
            __object = value;
        }

        /// <summary>
        /// Accepts tags 1, -1 and 12, which all hold string arrays; stringValues(...) sets only 1.
        /// </summary>
        public string[] stringValues()
        {
            if (__switch == 1)
            {
                return (string[])__object;
            }
            if (__switch == -1)
            {
                return (string[])__object;
            }
            if (__switch == 12)
            {
                return (string[])__object;
            }
            throw new InvalidOperationException();
        }

        public void binaryValues(byte[][] value)
        {
            __switch = -2;
            __object = value;
        }

        /// <summary>
        /// Tags -2, -4 and -3 all hold an array of byte arrays, one per value, unlike the single
        /// byte array of tag -6.
        /// </summary>
        public byte[][] binaryValues()
        {
            if (__switch == -2)
            {
                return (byte[][])__object;
            }
            if (__switch == -4)
            {
                return (byte[][])__object;
            }
            if (__switch == -3)
            {
                return (byte[][])__object;
            }
            throw new InvalidOperationException();
        }

        public void decimalValues(BCD.Decimal[] value)
        {
            __switch = -5;
            __object = value;
        }

        /// <summary>
        /// Tags -5, 2 and 3 all hold BCD.Decimal arrays; the setter uses -5.
        /// </summary>
        public BCD.Decimal[] decimalValues()
        {
            if (__switch == -5)
            {
                return (BCD.Decimal[])__object;
            }
            if (__switch == 2)
            {
                return (BCD.Decimal[])__object;
            }
            if (__switch == 3)
            {
                return (BCD.Decimal[])__object;
            }
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Dates, times and timestamps use tags 91, 92 and 93, each with exactly one setter and one
        /// getter.
        /// </summary>
        public void dateValues(MJD.Date[] value)
        {
            __switch = 91;
            __object = value;
        }

        public MJD.Date[] dateValues()
        {
            if (__switch == 91)
            {
                return (MJD.Date[])__object;
            }
            throw new InvalidOperationException();
        }

        public void timeValues(MJD.Time[] value)
        {
            __switch = 92;
            __object = value;
        }

        public MJD.Time[] timeValues()
        {
            if (__switch == 92)
            {
                return (MJD.Time[])__object;
            }
            throw new InvalidOperationException();
        }

        public void timestampValues(MJD.Timestamp[] value)
        {
            __switch = 93;
            __object = value;
        }

        public MJD.Timestamp[] timestampValues()
        {
            if (__switch == 93)
            {
                return (MJD.Timestamp[])__object;
            }
            throw new InvalidOperationException();
        }
    }
}
