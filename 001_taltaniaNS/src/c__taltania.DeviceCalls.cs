/*
 * Exposes native functions from libjcp.dll, winsms.dll, KERNEL32.DLL, lfpos.dll and SANDU.DLL as
 * public static PowerBuilder external functions of the application object. Each wrapper copies its
 * PB-typed arguments into native-typed locals and calls the matching __PBExternal_ method. It then
 * copies any by-reference locals back into the caller's variables. A short result becomes a
 * PBBoolean (zero is False, anything else True) or is returned as a number. A missing DLL or entry
 * point is turned into a PowerBuilder runtime error naming the DLL or function, while any other
 * exception leaves the wrapper unhandled.
 */
using Sybase.PowerBuilder;

[PBFieldInfoCollection(new object[] { "AppName", "taltania", typeof(PBString) })]
[PBGroup("taltania", PBGroupType.Application, "d:\\taltania\\taltania.pbl", null)]
public partial class c__taltania : PBApplication
{
    // The two ref char parameters each carry one character in and out, not a string. The native
    // result is a short mapped to a boolean.
    [PBFunction("decryptreadbuffer", new string[] { "ulong", "ref char", "ulong", "ref char", "ulong" }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean decryptreadbuffer(PBULong hkey, ref PBChar readpassword, PBULong index, ref PBChar buffer, PBULong size)
    {
        // Only DllNotFoundException and EntryPointNotFoundException are caught below. Any other
        // exception from conversion or the native call propagates to the PowerBuilder caller.
        try
        {
            uint __hkey = hkey;
            char __readpassword = readpassword;
            uint __index = index;
            char __buffer = buffer;
            uint __size = size;
	        // The native call gets references to the locals, not to the caller's PBChar values.
	        // Its changes reach the caller only through the copies that follow.
	        short __return = __PBExternal_decryptreadbuffer(__hkey, ref __readpassword, __index, ref __buffer, __size);
            // Both ref values are copied back even when the call returns zero, so the caller
            // always sees whatever the native side left in them.
            readpassword = __readpassword;
            buffer = __buffer;
	        // Any nonzero short counts as success: a result of 1 or -1 both give True, and only 0
	        // gives False.
	        return __return == 0 ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException dllex)
        {
            // The DLL name here must match the one in the PBFunction attribute, so the runtime
            // error names the library that failed to load.
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "DecryptReadBuffer");
        }
        // Reached only if PBRuntimeError.Throw returns after a caught exception. The caller then
        // gets the default PBBoolean.
        return default(PBBoolean);
    }
    
    // Takes a recipient value, a 16-bit id and a service flag, and returns the native uint result
    // unchanged as PBULong, zero included.
    [PBFunction("registerschippnpnotification", new string[] { "ulong", "uint", "boolean" }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBULong registerschippnpnotification(PBULong hrecipient, PBUInt uid, PBBoolean isservice)
    {
        try
        {
            uint __hrecipient = hrecipient;
            // PBUInt narrows to a 16-bit ushort, matching the "uint" PowerBuilder type in the
            // attribute.
            ushort __uid = uid;
            // The flag is passed as a 16-bit integer. A value equal to true becomes 1, and
            // anything that does not compare equal to true becomes 0.
            short __isservice = (short)((bool)(isservice == (PBBoolean)true) ? PBInt.One : PBInt.Zero);
	        uint __return = __PBExternal_registerschippnpnotification(__hrecipient, __uid, __isservice);
            return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "RegistersChipPnPNotification");
        }
        return default(PBULong);
    }
    
    // Takes the single ulong value as its only argument and reports the native short result as a
    // boolean.
    [PBFunction("unregisterschippnpnotification", new string[] { "ulong" }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean unregisterschippnpnotification(PBULong hnotify)
    {
        try
        {
            uint __hnotify = hnotify;
	        short __return = __PBExternal_unregisterschippnpnotification(__hnotify);
	        return __return == 0 ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "UnregistersChipPnPNotification");
        }
        return default(PBBoolean);
    }
    
    // algo and context go in by value. key is a single character passed by reference, and keylen
    // is passed separately as a length.
    [PBFunction("initcryptcontext", new string[] { "ulong", "ulong", "ref char", "ulong" }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean initcryptcontext(PBULong algo, PBULong context, ref PBChar key, PBULong keylen)
    {
        try
        {
            uint __algo = algo;
            uint __context = context;
            char __key = key;
            uint __keylen = keylen;
	        short __return = __PBExternal_initcryptcontext(__algo, __context, ref __key, __keylen);
            // key is written back after the call, so a change the native side makes to the
            // character is visible to the caller.
            key = __key;
	        return __return == 0 ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "InitCryptContext");
        }
        return default(PBBoolean);
    }
    
    // context, input and output are each one 32-bit value passed by reference. inputlen, outputlen
    // and mode go by value. The native short result becomes a boolean.
    [PBFunction("encrypdecryp", new string[] { "ulong", "ref ulong", "ref ulong", "ulong", "ref ulong", "ulong", "ulong" }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean encrypdecryp(PBULong algo, ref PBULong context, ref PBULong input, PBULong inputlen, ref PBULong output, PBULong outputlen, PBULong mode)
    {
        try
        {
            uint __algo = algo;
            uint __context = context;
            uint __input = input;
            uint __inputlen = inputlen;
            uint __output = output;
            uint __outputlen = outputlen;
            uint __mode = mode;
	        short __return = __PBExternal_encrypdecryp(__algo, ref __context, ref __input, __inputlen, ref __output, __outputlen, __mode);
            // All three by-reference values are copied back in declaration order whatever the
            // result, so the caller's variables hold the native side's final values.
            context = __context;
            input = __input;
            output = __output;
	        return __return == 0 ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "EncrypDecryp");
        }
        return default(PBBoolean);
    }
    
    // Same pattern as encrypdecryp without a context: input and output are single ref values, and
    // their lengths plus the algorithm selector go by value.
    [PBFunction("checksum", new string[] { "ulong", "ref ulong", "ulong", "ref ulong", "ulong" }, PBModifier.Public, PBFunctionType.External, "libjcp.dll")]
    public static PBBoolean checksum(PBULong crc_algo, ref PBULong input, PBULong inputlen, ref PBULong output, PBULong outputlen)
    {
        try
        {
            uint __crc_algo = crc_algo;
            uint __input = input;
            uint __inputlen = inputlen;
            uint __output = output;
            uint __outputlen = outputlen;
	        short __return = __PBExternal_checksum(__crc_algo, ref __input, __inputlen, ref __output, __outputlen);
            input = __input;
            output = __output;
	        return __return == 0 ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "libjcp.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "CheckSum");
        }
        return default(PBBoolean);
    }
    
    // Five strings go in by value. time is the only one passed as a writable buffer, and the
    // native result string becomes the return value.
    [PBFunction("sendsms", new string[] { "string", "string", "string", "string", "string", "ref string" }, PBModifier.Public, PBFunctionType.External, "winsms.dll")]
    public static PBString sendsms(PBString uid, PBString pwd, PBString mobno, PBString content, PBString mycode, ref PBString time)
    {
        try
        {
            string __uid = uid;
            string __pwd = pwd;
            string __mobno = mobno;
            string __content = content;
            string __mycode = mycode;
            // The builder's starting capacity equals the current text length and it is filled with
            // that text. For example, "1200" gives a builder of capacity 4 holding "1200". A null
            // PBString gives a null builder.
            System.Text.StringBuilder __time = time.Null ? null : new System.Text.StringBuilder(time.Length);
            if (__time != null) __time.Append(time.Value);
	        string __return = __PBExternal_sendsms(__uid, __pwd, __mobno, __content, __mycode, __time);
            // time is left untouched when it was null on entry. Otherwise it takes whatever text
            // the builder holds after the call.
            if (__time != null) time = __time.ToString();
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "winsms.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "Sendsms");
        }
        return default(PBString);
    }
    
    // Wraps the Win32 WideCharToMultiByte call. The source text, output buffer and default
    // character are marshaled as mutable buffers, and the used-default flag goes by reference.
    [PBFunction("widechartomultibyte", new string[] { "uint", "ulong", "ref string", "int", "ref string", "int", "ref string", "ref boolean" }, PBModifier.Public, PBFunctionType.External, "KERNEL32.DLL")]
    public static PBInt widechartomultibyte(PBUInt codepage, PBULong dwflags, ref PBString lpwidecharstr, PBInt cchwidechar, ref PBString lpmultibytestr, PBInt cbmultibyte, ref PBString lpdefaultchar, ref PBBoolean lpuseddefaultchar)
    {
        try
        {
            ushort __codepage = codepage;
            uint __dwflags = dwflags;
            // The wide source text travels as a StringBuilder pre-filled with the caller's value.
            // A null PBString is passed as null.
            System.Text.StringBuilder __lpwidecharstr = lpwidecharstr.Null ? null : new System.Text.StringBuilder(lpwidecharstr.Length);
            if (__lpwidecharstr != null) __lpwidecharstr.Append(lpwidecharstr.Value);
            short __cchwidechar = cchwidechar;
            // The multibyte buffer holds a byte for each character (ISO-8859-1) and a closing NUL.
            byte[] __lpmultibytestr = lpmultibytestr.Null ? null : System.Text.Encoding.GetEncoding(28591).GetBytes(lpmultibytestr.Value + "\0");
            // cbmultibyte is the byte count passed to the native call. The array built above is
            // always one byte longer than the string given.
            short __cbmultibyte = cbmultibyte;
            System.Text.StringBuilder __lpdefaultchar = lpdefaultchar.Null ? null : new System.Text.StringBuilder(lpdefaultchar.Length);
            if (__lpdefaultchar != null) __lpdefaultchar.Append(lpdefaultchar.Value);
            // The flag is marshaled as a 32-bit int of 1 or 0 and passed by reference, so the
            // native side can report whether a default character was used.
            int __lpuseddefaultchar = (short)((bool)(lpuseddefaultchar == (PBBoolean)true) ? PBInt.One : PBInt.Zero);
	        // The bytes produced for the code page come back as one character each, up to the
	        // first NUL.
	        short __return = __PBExternal_widechartomultibyte(__codepage, __dwflags, __lpwidecharstr, __cchwidechar, __lpmultibytestr, __cbmultibyte, __lpdefaultchar, ref __lpuseddefaultchar);
            // Each buffer is copied back only if it was non-null on entry, so a null argument
            // stays null after the call.
            if (__lpwidecharstr != null) lpwidecharstr = __lpwidecharstr.ToString();
            // Bytes decode one-to-one as ISO-8859-1, and the text stops at the first NUL. A buffer
            // holding A, B, NUL, d, NUL yields "AB". Any bytes the native call did not overwrite
            // keep the caller's original characters.
            if (__lpmultibytestr != null) lpmultibytestr = System.Text.Encoding.GetEncoding(28591).GetString(__lpmultibytestr).Split('\0')[0];
            if (__lpdefaultchar != null) lpdefaultchar = __lpdefaultchar.ToString();
            // Any nonzero int written back sets the flag True, and 0 sets it False.
            lpuseddefaultchar = __lpuseddefaultchar == 0 ? PBBoolean.False : PBBoolean.True;
	        // The native short result, which for WideCharToMultiByte is a byte count or 0, is
	        // returned as a PBInt without interpretation.
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "KERNEL32.DLL");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "WideCharToMultiByte");
        }
        return default(PBInt);
    }
    
    // Both integers narrow to 16-bit shorts, and the native short result is returned as is with no
    // boolean mapping.
    [PBFunction("setbaud", new string[] { "integer", "integer" }, PBModifier.Public, PBFunctionType.External, "lfpos.dll")]
    public static PBInt setbaud(PBInt nport, PBInt nbaud)
    {
        try
        {
            short __nport = nport;
            short __nbaud = nbaud;
	        short __return = __PBExternal_setbaud(__nport, __nbaud);
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "lfpos.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SetBaud");
        }
        return default(PBInt);
    }
    
    // The command and device-type strings are passed by value. The native short status is returned
    // unchanged to the caller.
    [PBFunction("ecrcomm", new string[] { "integer", "string", "string", "integer" }, PBModifier.Public, PBFunctionType.External, "lfpos.dll")]
    public static PBInt ecrcomm(PBInt iecrno, PBString strcommand, PBString strecrtype, PBInt ilog)
    {
        try
        {
            short __iecrno = iecrno;
            string __strcommand = strcommand;
            string __strecrtype = strecrtype;
            short __ilog = ilog;
	        short __return = __PBExternal_ecrcomm(__iecrno, __strcommand, __strecrtype, __ilog);
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "lfpos.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "EcrComm");
        }
        return default(PBInt);
    }
    
    // The number string is passed by value, and the short result comes back as a PBInt without
    // interpretation.
    [PBFunction("dial", new string[] { "string" }, PBModifier.Public, PBFunctionType.External, "lfpos.dll")]
    public static PBInt dial(PBString strtelno)
    {
        try
        {
            string __strtelno = strtelno;
	        short __return = __PBExternal_dial(__strtelno);
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "lfpos.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "Dial");
        }
        return default(PBInt);
    }
    
    // Takes no arguments and returns the native short result as a PBInt.
    [PBFunction("ringoff", new string[] { }, PBModifier.Public, PBFunctionType.External, "lfpos.dll")]
    public static PBInt ringoff()
    {
        try
        {
	        short __return = __PBExternal_ringoff();
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "lfpos.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "RingOff");
        }
        return default(PBInt);
    }
    
    // The command string is passed by value, and the short result is returned unchanged.
    [PBFunction("initmodem", new string[] { "string" }, PBModifier.Public, PBFunctionType.External, "lfpos.dll")]
    public static PBInt initmodem(PBString strcmd)
    {
        try
        {
            string __strcmd = strcmd;
	        short __return = __PBExternal_initmodem(__strcmd);
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "lfpos.dll");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "InitModem");
        }
        return default(PBInt);
    }
    
    // PowerBuilder long maps to a 32-bit int for both arguments and for the result, which is
    // returned as a PBLong.
    [PBFunction("begin_tel", new string[] { "long", "long" }, PBModifier.Public, PBFunctionType.External, "SANDU.DLL")]
    public static PBLong begin_tel(PBLong port, PBLong ap)
    {
        try
        {
            int __port = port;
            int __ap = ap;
	        int __return = __PBExternal_begin_tel(__port, __ap);
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "Begin_Tel");
        }
        return default(PBLong);
    }
    
    // Takes the port as a 32-bit int and returns the native int result unchanged.
    [PBFunction("end_tel", new string[] { "long" }, PBModifier.Public, PBFunctionType.External, "SANDU.DLL")]
    public static PBLong end_tel(PBLong port)
    {
        try
        {
            int __port = port;
	        int __return = __PBExternal_end_tel(__port);
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "End_Tel");
        }
        return default(PBLong);
    }
    
    // The port goes as a 32-bit int and the digits as a by-value string. The int result is
    // returned unchanged.
    [PBFunction("dial_tel", new string[] { "long", "string" }, PBModifier.Public, PBFunctionType.External, "SANDU.DLL")]
    public static PBLong dial_tel(PBLong port, PBString numbers)
    {
        try
        {
            int __port = port;
            string __numbers = numbers;
	        int __return = __PBExternal_dial_tel(__port, __numbers);
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "Dial_Tel");
        }
        return default(PBLong);
    }
    
    // The native function returns a string that becomes the PBString result. No buffer is passed
    // in.
    [PBFunction("getnumber_tel", new string[] { "long" }, PBModifier.Public, PBFunctionType.External, "SANDU.DLL")]
    public static PBString getnumber_tel(PBLong port)
    {
        try
        {
            int __port = port;
	        string __return = __PBExternal_getnumber_tel(__port);
	        return __return;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            // The entry point name reported in this error carries the ";ansi" suffix exactly as
            // written here.
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "GetNumber_Tel;ansi");
        }
        return default(PBString);
    }
    
    // Returns nothing, so a caught load failure simply ends the method after the runtime error
    // call with no default return.
    [PBFunction("setup_tel", new string[] { "long", "long" }, PBModifier.Public, PBFunctionType.External, "SANDU.DLL")]
    public static void setup_tel(PBLong fpost2user, PBLong getall)
    {
        try
        {
            int __fpost2user = fpost2user;
            int __getall = getall;
	        // Both 32-bit arguments are passed by value, and the call's effect is visible only on
	        // the native side.
	        __PBExternal_setup_tel(__fpost2user, __getall);
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "Setup_Tel");
        }
    }
    
    // The port goes as a 32-bit int, and the native short result becomes a boolean: 0 is False,
    // anything else True.
    [PBFunction("lineoffhook_tel", new string[] { "long" }, PBModifier.Public, PBFunctionType.External, "SANDU.DLL")]
    public static PBBoolean lineoffhook_tel(PBLong port)
    {
        try
        {
            int __port = port;
	        short __return = __PBExternal_lineoffhook_tel(__port);
	        return __return == 0 ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "LineOffHook_Tel");
        }
        return default(PBBoolean);
    }
    
    // Same mapping as lineoffhook_tel: a zero short result gives False and any other value gives
    // True.
    [PBFunction("plugin_tel", new string[] { "long" }, PBModifier.Public, PBFunctionType.External, "SANDU.DLL")]
    public static PBBoolean plugin_tel(PBLong port)
    {
        try
        {
            int __port = port;
	        short __return = __PBExternal_plugin_tel(__port);
	        return __return == 0 ? PBBoolean.False : PBBoolean.True;
        }
        catch (System.DllNotFoundException dllex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
        }
        catch (System.EntryPointNotFoundException epex)
        {
            PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "Plugin_Tel");
        }
        return default(PBBoolean);
    }
}
