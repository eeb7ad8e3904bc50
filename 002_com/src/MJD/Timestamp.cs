/*
 * Holds a date and a time as two doubles.
 */
namespace MJD
{
    using com.sybase.iiop.net;

    public class Timestamp
    {
        public double dateValue;
        public double timeValue;

        public Timestamp()
        {
        }
    }
}
