/*
 * Converts Repository object references to and from CDR streams, and turns a plain ObjectRef into
 * a Repository.
 */
namespace Jaguar
{
    using com.sybase.iiop.net;

    public abstract class RepositoryHelper
    {
        public static Repository read(CdrInputStream _input)
        {
            Repository_Stub _v = new Repository_Stub();
            return (Repository)_input.readObjectRef(_v);
        }

        public static void write(CdrOutputStream _output, Repository _ref)
        {
            _output.writeObjectRef(_ref);
        }

        public static Repository narrow(ObjectRef _obj)
        {
            // An object that already implements Repository is returned unchanged; any other
            // reference is wrapped in a new Repository_Stub, which receives that reference through
            // _init.
            if (_obj is Repository)
            {
                return (Repository)_obj;
            }
            Repository_Stub _v = new Repository_Stub();
            _v._init(_obj);
            return _v;
        }
    }
}
