 
namespace com.sybase.iiop.net
{
  // This is the transportation protocol
  // between the client and server for method invocations.
  public enum Protocol {IIOP, IIOPS, HTTP, HTTPS};

}
