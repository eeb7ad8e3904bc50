/*
 * Declares invoke, taking a method string and a NetStream, and returning a string.
 */
using System;

namespace com.sybase.iiop.net
{
  public interface NetSkeleton
  {
    String invoke(String method, NetStream stream);
  }
}
