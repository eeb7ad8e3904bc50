/*
 * Converts SybHeapMemoryManagement object references to and from CDR streams, and narrows a plain
 * ObjectRef to that interface.
 */
namespace Jaguar
{
    using com.sybase.iiop.net;

    public abstract class SybHeapMemoryManagementHelper
    {
        public static SybHeapMemoryManagement read(CdrInputStream _input)
        {
            SybHeapMemoryManagement_Stub _v = new SybHeapMemoryManagement_Stub();
            return (SybHeapMemoryManagement)_input.readObjectRef(_v);
        }

        public static void write(CdrOutputStream _output, SybHeapMemoryManagement _ref)
        {
            _output.writeObjectRef(_ref);
        }

        public static SybHeapMemoryManagement narrow(ObjectRef _obj)
        {
            // An object that already implements SybHeapMemoryManagement is returned as it is. Any
            // other reference becomes a new SybHeapMemoryManagement_Stub that receives it through
            // _init, so the caller always gets something it can call methods on.
            if (_obj is SybHeapMemoryManagement)
            {
                return (SybHeapMemoryManagement)_obj;
            }
            SybHeapMemoryManagement_Stub _v = new SybHeapMemoryManagement_Stub();
            _v._init(_obj);
            return _v;
        }
    }
}
