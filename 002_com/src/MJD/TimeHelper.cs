/*
 * Moves an MJD Time across CDR streams as one double; a null Time is written as 0.0, the default
 * value of a new Time.
 */
namespace MJD
{
    using com.sybase.iiop.net;

    public abstract class TimeHelper
    {
        public static Time read(CdrInputStream _input)
        {
            Time _v = new Time();
            _v.timeValue = _input.readDouble();
            return _v;
        }

        public static void write(CdrOutputStream _output, Time _value)
        {
            if (_value == null)
            {
                _value = new Time();
            }
            _output.writeDouble(_value.timeValue);
        }
    }
}
