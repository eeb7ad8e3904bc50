/*
 * Holds one time value as a double in timeValue.
 */
namespace MJD
{
    using com.sybase.iiop.net;

    public class Time
    {
        public double timeValue;

        public Time()
        {
        }
    }
}
