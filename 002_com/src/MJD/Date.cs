/*
 * Holds one date as a double in dateValue.
 */
namespace MJD
{
    using com.sybase.iiop.net;

    public class Date
    {
        public double dateValue;

        public Date()
        {
        }
    }
}
