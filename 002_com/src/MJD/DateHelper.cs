/*
 * Moves an MJD Date across CDR streams as one double; write sends 0.0 for a null Date, because a
 * new Date keeps the default value.
 */
namespace MJD
{
    using com.sybase.iiop.net;

    public abstract class DateHelper
    {
        public static Date read(CdrInputStream _input)
        {
            Date _v = new Date();
            _v.dateValue = _input.readDouble();
            return _v;
        }

        public static void write(CdrOutputStream _output, Date _value)
        {
            if (_value == null)
            {
                _value = new Date();
            }
            _output.writeDouble(_value.dateValue);
        }
    }
}
