/*
 * Converts ServertoJava object references to and from CDR streams, and narrows a plain ObjectRef
 * to ServertoJava.
 */
namespace Jaguar
{
    using com.sybase.iiop.net;

    public abstract class ServertoJavaHelper
    {
        public static ServertoJava read(CdrInputStream _input)
        {
            ServertoJava_Stub _v = new ServertoJava_Stub();
            return (ServertoJava)_input.readObjectRef(_v);
        }

        public static void write(CdrOutputStream _output, ServertoJava _ref)
        {
            _output.writeObjectRef(_ref);
        }

        public static ServertoJava narrow(ObjectRef _obj)
        {
            // Returns the argument itself when it already implements ServertoJava; otherwise a new
            // ServertoJava_Stub is initialised with it, so calls go through the stub's remote
            // methods.
            if (_obj is ServertoJava)
            {
                return (ServertoJava)_obj;
            }
            ServertoJava_Stub _v = new ServertoJava_Stub();
            _v._init(_obj);
            return _v;
        }
    }
}
