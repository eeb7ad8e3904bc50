/*
 * Exposes the application's error and message objects and wraps the chip-key functions of
 * libjcp.dll as static methods that PowerBuilder code can call. Each wrapper converts its PB-typed
 * arguments to CLR primitives or a StringBuilder, then calls the matching __PBExternal_ method. It
 * copies any by-reference values back into the caller's PB variables and converts the native
 * result to a PB type. A missing DLL or entry point becomes a PowerBuilder runtime error naming
 * the DLL or the function. The unsigned values returned by the open and context-creating calls
 * have the same PBULong type as the hkey and context arguments the other wrappers take.
 */
using System;
using System.Windows.Forms;
using Sybase.PowerBuilder;

public partial class c__taltania : PBApplication
{
    /// <summary>
    /// Overrides the base property so that PBApplication callers get this application's own error
    /// field.
    /// </summary>
    public override PBError Error
    {
        get
        {
            return error;
        }
    }

    /// <summary>
    /// Overrides the base property in the same way, returning this application's own message field.
    /// </summary>
    public override PBMessage Message
    {
        get
        {
            return message;
        }
    }

    /// <summary>
    /// Casts the runtime's current application to this class. The result is null when no
    /// application is current or when it is of another type, and the field is then left untouched.
    /// </summary>
    public static c__taltania GetCurrentApplication()
    {
        // Fills in the taltania field on first access, so later calls through that field reach
        // this same application object.
        c__taltania global = PBApplication.CurrentApplication as c__taltania;
        if (global != null && global.taltania == null)
        {
            global.taltania = global;
        }
        return global;
    }

    /// <summary>
    /// Registers openschip with the PowerBuilder runtime as a public external function of
    /// libjcp.dll that takes a uint and a string by reference. Every wrapper below is preceded by
    /// the same kind of attribute.
    /// </summary>
    [PBFunctionAttribute("openschip", new string[]
    {
        "uint",
        "ref string",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBULong openschip(PBUInt uid, ref PBString szkeypath)
    {
        try
        {
            // The PB unsigned int is cast to ushort for the native call.
            ushort _uid = (ushort)uid;
            System.Text.StringBuilder _szkeypath;
            // A null PB string is passed as a null StringBuilder, which marshals as a null
            // pointer. Because the builder is null, the copy-back after the call is skipped as
            // well.
            if (szkeypath.Null)
            {
                _szkeypath = null;
            }
            else
            {
                // Capacity equals the current string length, so the native side gets a buffer only
                // as large as the string passed in. For example, a 64-space string leaves room for
                // 64 characters.
                _szkeypath = new System.Text.StringBuilder(szkeypath.Length);
                _szkeypath.Append(szkeypath.Value);
            }
            // The native call can rewrite the builder's contents, so the text is read back
            // afterwards rather than reusing the original string.
            uint ret = __PBExternal_openschip(_uid, _szkeypath);
            if (_szkeypath != null)
            {
                // Replaces the caller's ref string with whatever text the builder holds after the
                // call.
                szkeypath = _szkeypath.ToString();
            }
            // The native uint comes back unchanged, wrapped as a PBULong.
            return (PBULong)ret;
        }
        catch (System.DllNotFoundException e)
        {
            // Turns a failure to load the DLL into a PowerBuilder runtime error that carries the
            // DLL name.
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            // A missing export is reported under the function name given here, which differs in
            // case from the PB name in the attribute.
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "OpensChip");
        }
        // Reached only after a catch block ran and PBRuntimeError.Throw returned. The caller then
        // gets a default PBULong.
        return default(PBULong);
    }

    [PBFunctionAttribute("closeschip", new string[]
    {
        "ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static void closeschip(PBULong hkey)
    {
        // This wrapper returns nothing, so the only failures a caller can see are the two runtime
        // errors raised below.
        try
        {
            uint _hkey = (uint)hkey;
            __PBExternal_closeschip(_hkey);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "ClosesChip");
        }
    }

    [PBFunctionAttribute("getschipserial", new string[]
    {
        "ulong",
        "ref string",
        "long",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean getschipserial(PBULong hkey, ref PBString serial, PBLong len)
    {
        try
        {
            // The hkey here is the same PBULong type that openschip returns, cast to uint for the
            // native call.
            uint _hkey = (uint)hkey;
            System.Text.StringBuilder _serial;
            // The serial buffer gets the same null and capacity handling as the path in openschip.
            // The capacity comes from the string, while len is forwarded separately, exactly as
            // given.
            if (serial.Null)
            {
                _serial = null;
            }
            else
            {
                _serial = new System.Text.StringBuilder(serial.Length);
                _serial.Append(serial.Value);
            }
            // The cast to int can change the value when len is outside the int range.
            int _len = (int)len;
            short ret = __PBExternal_getschipserial(_hkey, _serial, _len);
            if (_serial != null)
            {
                serial = _serial.ToString();
            }
            // The short result is read as a flag: 0 becomes False and any other value, such as 1
            // or -1, becomes True. The other Boolean wrappers below convert their results the same
            // way.
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "GetsChipSerial");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("setschipid", new string[]
    {
        "ulong",
        "ref char",
        "uint",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean setschipid(PBULong hkey, ref PBChar readpassword, PBUInt newid)
    {
        try
        {
            uint _hkey = (uint)hkey;
            // Only this single character is passed by reference, and whatever the native call
            // leaves in it is copied back to the caller.
            char _readpassword = (char)readpassword;
            // The new id is cast to ushort, the same width as the uid that openschip takes.
            ushort _newid = (ushort)newid;
            short ret = __PBExternal_setschipid(_hkey, ref _readpassword, _newid);
            readpassword = _readpassword;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SetsChipID");
        }
        return default(PBBoolean);
    }

    /// <summary>
    /// Being generic over subtypes of c__s_checkdata2 lets a caller pass a structure of a derived
    /// type by reference and get a value of that same declared type back.
    /// </summary>
    [PBFunctionAttribute("queryschip", new string[]
    {
        "ulong",
        "ref s_checkdata2",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean queryschip_c__s_checkdata2<T1>(PBULong hkey, ref T1 data)
    where T1 : c__s_checkdata2
    {
        try
        {
            uint _hkey = (uint)hkey;
            // The structure is cast first to its base type and then to c__s_checkdata2_unicode,
            // the type that the native call takes by reference.
            c__s_checkdata2_unicode _data = (c__s_checkdata2_unicode)(c__s_checkdata2)data;
            short ret = __PBExternal_queryschip_c__s_checkdata2(_hkey, ref _data);
            // The result is cast back through c__s_checkdata2 and object to T1. This final cast
            // throws InvalidCastException when the value coming back is not a T1.
            data = (T1)(object)(c__s_checkdata2)_data;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "QuerysChip");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("setschippassword", new string[]
    {
        "ulong",
        "ref char",
        "ref char",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean setschippassword(PBULong hkey, ref PBChar writepassword, ref PBChar newpassword)
    {
        try
        {
            uint _hkey = (uint)hkey;
            // The write password and the new password are each a single char passed by reference.
            char _writepassword = (char)writepassword;
            char _newpassword = (char)newpassword;
            short ret = __PBExternal_setschippassword(_hkey, ref _writepassword, ref _newpassword);
            // Both characters are copied back after the call, so the native side's changes to
            // either one reach the caller.
            writepassword = _writepassword;
            newpassword = _newpassword;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SetsChipPassword");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("readschipmem", new string[]
    {
        "ulong",
        "ref ulong",
        "ulong",
        "ref ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean readschipmem(PBULong hkey, ref PBULong readpassword, PBULong index, ref PBULong value)
    {
        try
        {
            uint _hkey = (uint)hkey;
            // Unlike setschipid, this wrapper passes the password as an unsigned 32-bit value
            // rather than a char.
            uint _readpassword = (uint)readpassword;
            uint _index = (uint)index;
            // The caller's current value is also sent in, because the same variable is passed by
            // reference and receives the result.
            uint _value = (uint)value;
            short ret = __PBExternal_readschipmem(_hkey, ref _readpassword, _index, ref _value);
            // The password and the value are both copied back, in that order, after the native
            // call.
            readpassword = _readpassword;
            value = _value;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "ReadsChipMem");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("writeschipmem", new string[]
    {
        "ulong",
        "ref ulong",
        "ulong",
        "ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean writeschipmem(PBULong hkey, ref PBULong writepassword, PBULong index, PBULong value)
    {
        try
        {
            uint _hkey = (uint)hkey;
            // Only the password goes by reference. The index and value are sent as plain uints, so
            // the value is not copied back.
            uint _writepassword = (uint)writepassword;
            uint _index = (uint)index;
            uint _value = (uint)value;
            short ret = __PBExternal_writeschipmem(_hkey, ref _writepassword, _index, _value);
            // Only the password can change here, because the value was passed in by value.
            writepassword = _writepassword;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "WritesChipMem");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("crateenumschipcontext", new string[]
    {
        "ref ulong",
        "uint",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBULong crateenumschipcontext(ref PBULong context, PBUInt uid)
    {
        try
        {
            // The context goes in by reference, and its contents after the call are copied back
            // separately from the returned ulong.
            uint _context = (uint)context;
            ushort _uid = (ushort)uid;
            uint ret = __PBExternal_crateenumschipcontext(ref _context, _uid);
            // The caller therefore receives two outputs: the rewritten context variable and the
            // return value.
            context = _context;
            return (PBULong)ret;
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "CrateEnumsChipContext");
        }
        return default(PBULong);
    }

    [PBFunctionAttribute("closeenumschipcontext", new string[]
    {
        "ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static void closeenumschipcontext(PBULong context)
    {
        try
        {
            // This call returns nothing. Only the load and entry-point failures below are visible
            // to the caller.
            uint _context = (uint)context;
            __PBExternal_closeenumschipcontext(_context);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "CloseEnumsChipContext");
        }
    }

    [PBFunctionAttribute("enumschippaths", new string[]
    {
        "ulong",
        "char",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static void enumschippaths(PBULong context, PBChar paths)
    {
        try
        {
            uint _context = (uint)context;
            // The paths argument is a single char passed by value. Nothing the native call
            // produces is copied back to the caller.
            char _paths = (char)paths;
            __PBExternal_enumschippaths(_context, _paths);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "EnumsChipPaths");
        }
    }

    [PBFunctionAttribute("openschipbypath", new string[]
    {
        "ref string",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBULong openschipbypath(ref PBString path)
    {
        try
        {
            // The path buffer follows the same rules as in openschip. A null string is passed as
            // null, and otherwise the capacity equals the string's current length.
            System.Text.StringBuilder _path;
            if (path.Null)
            {
                _path = null;
            }
            else
            {
                _path = new System.Text.StringBuilder(path.Length);
                _path.Append(path.Value);
            }
            uint ret = __PBExternal_openschipbypath(_path);
            if (_path != null)
            {
                path = _path.ToString();
            }
            // As with openschip, the native uint is returned unchanged, wrapped as a PBULong.
            return (PBULong)ret;
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "OpensChipByPath");
        }
        return default(PBULong);
    }

    [PBFunctionAttribute("opennextschip", new string[]
    {
        "ulong",
        "ref string",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBULong opennextschip(PBULong context, ref PBString szkeypath)
    {
        try
        {
            // The context is passed in by value and is not changed here. Only the path buffer and
            // the return value carry results back.
            uint _context = (uint)context;
            System.Text.StringBuilder _szkeypath;
            if (szkeypath.Null)
            {
                _szkeypath = null;
            }
            else
            {
                _szkeypath = new System.Text.StringBuilder(szkeypath.Length);
                _szkeypath.Append(szkeypath.Value);
            }
            // The buffer is sized from the incoming string, so the caller's string must already be
            // long enough for the path the call writes.
            uint ret = __PBExternal_opennextschip(_context, _szkeypath);
            if (_szkeypath != null)
            {
                szkeypath = _szkeypath.ToString();
            }
            return (PBULong)ret;
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "OpenNextsChip");
        }
        return default(PBULong);
    }

    [PBFunctionAttribute("setschipalgofactors", new string[]
    {
        "ulong",
        "ref char",
        "ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean setschipalgofactors(PBULong hkey, ref PBChar writepassword, PBULong newalgofactor)
    {
        try
        {
            uint _hkey = (uint)hkey;
            // The password is a single char passed by reference and copied back. The new factor is
            // cast to uint and sent by value.
            char _writepassword = (char)writepassword;
            uint _newalgofactor = (uint)newalgofactor;
            short ret = __PBExternal_setschipalgofactors(_hkey, ref _writepassword, _newalgofactor);
            writepassword = _writepassword;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SetsChipAlgoFactors");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("writedword", new string[]
    {
        "ulong",
        "ref char",
        "ulong",
        "ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean writedword(PBULong hkey, ref PBChar writepassword, PBULong index, PBULong value)
    {
        try
        {
            uint _hkey = (uint)hkey;
            // This wrapper takes a char password, unlike writeschipmem, which takes a ulong
            // password for the same kind of index and value write.
            char _writepassword = (char)writepassword;
            uint _index = (uint)index;
            uint _value = (uint)value;
            // Only the password is passed by reference, so it is the only argument copied back
            // afterwards.
            short ret = __PBExternal_writedword(_hkey, ref _writepassword, _index, _value);
            writepassword = _writepassword;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "WriteDword");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("readword", new string[]
    {
        "ulong",
        "ref char",
        "ulong",
        "ref ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean readword(PBULong hkey, ref PBChar readpassword, PBULong index, ref PBULong value)
    {
        try
        {
            uint _hkey = (uint)hkey;
            // Like readschipmem, this wrapper passes the value in and copies it back, but its
            // password is a char rather than a ulong.
            char _readpassword = (char)readpassword;
            uint _index = (uint)index;
            uint _value = (uint)value;
            short ret = __PBExternal_readword(_hkey, ref _readpassword, _index, ref _value);
            readpassword = _readpassword;
            // The value the native call leaves in _value becomes the caller's result, and any
            // input value is overwritten.
            value = _value;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "ReadWord");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("writebuffer", new string[]
    {
        "ulong",
        "ref char",
        "ulong",
        "ref char",
        "ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean writebuffer(PBULong hkey, ref PBChar writepassword, PBULong index, ref PBChar buffer, PBULong size)
    {
        try
        {
            uint _hkey = (uint)hkey;
            char _writepassword = (char)writepassword;
            uint _index = (uint)index;
            // The buffer is a single char passed by reference, and size is forwarded as a separate
            // uint. Only that one char is copied back after the call.
            char _buffer = (char)buffer;
            uint _size = (uint)size;
            short ret = __PBExternal_writebuffer(_hkey, ref _writepassword, _index, ref _buffer, _size);
            // The password and the buffer char are both copied back into the caller's variables.
            writepassword = _writepassword;
            buffer = _buffer;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "WriteBuffer");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("readbuffer", new string[]
    {
        "ulong",
        "ref char",
        "ulong",
        "ref char",
        "ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean readbuffer(PBULong hkey, ref PBChar readpassword, PBULong index, ref PBChar buffer, PBULong size)
    {
        try
        {
            uint _hkey = (uint)hkey;
            char _readpassword = (char)readpassword;
            uint _index = (uint)index;
            // Marshalling here matches writebuffer: a single char password, a single char buffer
            // passed by reference, and a separate size.
            char _buffer = (char)buffer;
            uint _size = (uint)size;
            short ret = __PBExternal_readbuffer(_hkey, ref _readpassword, _index, ref _buffer, _size);
            readpassword = _readpassword;
            // Whatever character the native call leaves in the buffer variable becomes the
            // caller's buffer value.
            buffer = _buffer;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "ReadBuffer");
        }
        return default(PBBoolean);
    }

    [PBFunctionAttribute("encryptwritebuffer", new string[]
    {
        "ulong",
        "ref char",
        "ulong",
        "ref char",
        "ulong",
    }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean encryptwritebuffer(PBULong hkey, ref PBChar writepassword, PBULong index, ref PBChar buffer, PBULong size)
    {
        try
        {
            uint _hkey = (uint)hkey;
            char _writepassword = (char)writepassword;
            uint _index = (uint)index;
            // Marshalling is identical to writebuffer, including the single-char buffer and the
            // separate size. Only the native function called differs.
            char _buffer = (char)buffer;
            uint _size = (uint)size;
            short ret = __PBExternal_encryptwritebuffer(_hkey, ref _writepassword, _index, ref _buffer, _size);
            writepassword = _writepassword;
            buffer = _buffer;
            return (ret == 0 ? PBBoolean.False : PBBoolean.True);
        }
        catch (System.DllNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException e)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "EncryptWriteBuffer");
        }
        // Reached only after a catch block ran and PBRuntimeError.Throw returned. The default
        // PBBoolean is then returned to the caller.
        return default(PBBoolean);
    }
}
