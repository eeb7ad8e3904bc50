/*
 * Gives the current UTC time as Unix-epoch milliseconds; the cast to long drops any fractional
 * millisecond.
 */
using System;

namespace com.sybase.iiop.net
{
  public abstract class SystemClock
  {
    private static readonly DateTime EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
    public static long now()
    {
      return (long)(DateTime.UtcNow - EPOCH).TotalMilliseconds;
    }
  }
}
