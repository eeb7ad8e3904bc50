/*
 * Carries an active flag and three strings describing a component model and copies them to and
 * from a CDR stream. Both read and write handle active first as a boolean, then name,
 * fullVersionDetails and supportLibrary as strings. The two orders must stay identical, because
 * nothing on the wire marks which field is which.
 */
using com.sybase.iiop.net;

namespace Jaguar{
    ///\brief
    /// Represents Jaguar.ComponentModelInfo
    public  class ComponentModelInfo {
        public bool active;
        public string name;
        public string fullVersionDetails;
        public string supportLibrary;

        public ComponentModelInfo() {
        }
    }
    public  abstract class ComponentModelInfoHelper {
        public static ComponentModelInfo read(CdrInputStream _input) {
            ComponentModelInfo _value = new ComponentModelInfo();
            
            _value.active = _input.readBoolean();
            
            _value.name = _input.readString();
            
            _value.fullVersionDetails = _input.readString();
            
            _value.supportLibrary = _input.readString();
            
            return _value;
        }
        public static void write(CdrOutputStream _output, ComponentModelInfo _value) {
            // Writing null sends a default instance instead of failing: a false flag followed by
            // three unset strings.
            if(_value == null){_value = new ComponentModelInfo();}
            
            _output.writeBoolean(_value.active);
            
            _output.writeString(_value.name);
            
            _output.writeString(_value.fullVersionDetails);
            
            _output.writeString(_value.supportLibrary);
            
        }
    }
}
