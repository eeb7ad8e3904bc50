using System;

namespace com.sybase.iiop.net {

/// <summary>Array utilities.</summary>

public abstract class ArrayUtil {
  /// <summary>
  /// Shared instance; one writable static field serves every caller.
  /// </summary>
  public static byte[] EMPTY_BYTE_ARRAY = new byte[0];
}  // end of class ArrayUtil

} // end of namespace com.sybase.iiop.net
