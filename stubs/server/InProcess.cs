// Stand-in of the application server for 002_com: the in-process transport. Registered with
// LocalConnection.registerHandler, it serves the endpoint "0:0" through a Dispatcher with no socket:
// the arguments come as bytes in the NetStream and a whole GIOP Reply goes back in it.
using com.sybase.iiop.net;
using com.sybase.org.omg.IOP;

namespace StandIn
{
  public class InProcess : LocalHandler
  {
    public readonly Dispatcher Dispatcher;

    /// <summary>The dispatcher's references name "0:0", so calls on them stay in-process.</summary>
    public InProcess(Dispatcher dispatcher)
    {
      Dispatcher = dispatcher;
      dispatcher.Host = "0";
      dispatcher.Port = 0;
    }

    public void invoke(ObjectRef target, string method, NetStream stream)
    {
      CdrInputStream ior = new CdrInputStream();
      ior.setEncapsulation(Base16Binary.fromString(target._getIORString().Substring(4)));
      string key = Dispatcher.KeyOf(IORHelper.read(ior));
      stream.setResultBytes(Dispatcher.Answer(0, key, method, new CdrInputStream(stream.getParameterBytes()), "in-process", false));
    }
  }
}
