using System;

namespace com.sybase.iiop.net
{
  /// <summary>
  /// A call failed in transport and may be sent again; stubs retry it and finally throw getCause().
  /// </summary>
  public class RetryInvokeException : Exception
  {
    public RetryInvokeException(Exception cause) : base(cause.Message, cause)
    {
    }

    public Exception getCause()
    {
      return InnerException;
    }
  }
}
