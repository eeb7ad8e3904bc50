/*
 * Moves an MJD Timestamp across CDR streams as two doubles, dateValue first and then timeValue;
 * read must take them in that same order.
 */
namespace MJD
{
    using com.sybase.iiop.net;

    public abstract class TimestampHelper
    {
        public static Timestamp read(CdrInputStream _input)
        {
            Timestamp _v = new Timestamp();
            _v.dateValue = _input.readDouble();
            _v.timeValue = _input.readDouble();
            return _v;
        }

        public static void write(CdrOutputStream _output, Timestamp _value)
        {
            // A null Timestamp is sent as two 0.0 doubles.
            if (_value == null)
            {
                _value = new Timestamp();
            }
            _output.writeDouble(_value.dateValue);
            _output.writeDouble(_value.timeValue);
        }
    }
}
