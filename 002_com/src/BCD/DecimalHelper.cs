/*
 * Moves a Decimal across CDR streams as a single byte array, which is its only field.
 */
namespace BCD
{
    using System;
    using com.sybase.iiop.net;

    public abstract class DecimalHelper
    {
        public static Decimal read(CdrInputStream _input)
        {
            Decimal _v = new Decimal();
            _v.value = _input.readByteArray();
            return _v;
        }

        public static void write(CdrOutputStream _output, Decimal _value)
        {
            if (_value == null)
            {
                // A null Decimal is replaced by a new one, whose value field is still null when it
                // is written.
                _value = new Decimal();
            }
            _output.writeByteArray(_value.value);
        }
    }
}
