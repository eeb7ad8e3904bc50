/*
 * Holds a type and a version string and moves them across a CDR stream as two strings, type first.
 * read and write must keep the same field order, or each end would decode the other's version as
 * its type.
 */
using com.sybase.iiop.net;

namespace Jaguar{
    ///\brief
    /// Represents Jaguar.ComponentModel
    public  class ComponentModel {
        public string type;
        public string version;

        public ComponentModel() {
        }
    }
    public  abstract class ComponentModelHelper {
        public static ComponentModel read(CdrInputStream _input) {
            ComponentModel _value = new ComponentModel();
            
            _value.type = _input.readString();
            
            _value.version = _input.readString();
            
            return _value;
        }
        public static void write(CdrOutputStream _output, ComponentModel _value) {
            // A null value is not rejected: it is replaced by a new instance, so the stream still
            // gets two string fields, both unset.
            if(_value == null){_value = new ComponentModel();}
            
            _output.writeString(_value.type);
            
            _output.writeString(_value.version);
            
        }
    }
}
