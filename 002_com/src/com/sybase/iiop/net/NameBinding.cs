/*
 * Holds a cached object with a deadline; a zero or negative deadline never expires.
 */
namespace com.sybase.iiop.net
{
    public class NameBinding
    {
        public object obj;
        public long cacheTimeout;

        public bool hasExpired()
        {
            long tmo = cacheTimeout;

            return tmo > 0 && tmo < SystemClock.now();
        }
    }
}
