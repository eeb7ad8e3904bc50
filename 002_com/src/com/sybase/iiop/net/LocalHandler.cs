/*
 * Declares invoke, taking an ObjectRef, a method string and a NetStream.
 */
using System;

namespace com.sybase.iiop.net
{
  public interface LocalHandler
  {
    void invoke(ObjectRef objectRef, String method, NetStream stream);
  }
}
