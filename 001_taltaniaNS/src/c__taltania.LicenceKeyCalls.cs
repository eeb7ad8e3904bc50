/*
 * Exposes functions from two native libraries (SANDU.DLL and skrtl.dll) as static members of the
 * application class, each decorated with a PBFunction attribute. Every wrapper converts its
 * PowerBuilder-typed arguments to plain CLR values and calls the matching __PBExternal_ method. It
 * then converts the result back: a zero/non-zero int becomes a PBBoolean, and counts, modes and
 * handles pass through as PBLong. String and numeric ref parameters travel through a local
 * StringBuilder or int that is copied back into the caller's variable only after the native call
 * returns. The class keeps no state between calls.
 */
using System.Runtime.CompilerServices;
using System;
using Sybase.PowerBuilder;

	public partial class c__taltania : PBApplication
    {

        #region Functions
		
		/// <summary>
		/// The attribute's type list mirrors the C# parameters, with "ref" marking arguments that
		/// are written back after the call.
		/// </summary>
		[PBFunction("isring_tel", new string[] {"long"}, PBModifier.None, PBFunctionType.External, "SANDU.DLL")]
		public static PBBoolean isring_tel(PBLong port) 
		{
		    try 
		    {
		    	// PBLong is narrowed to a 32-bit int because that is the parameter type the
		    	// __PBExternal_ method takes.
		    	int _port_cs = (int)port;
		    	int returnValue_cs = __PBExternal_isring_tel(_port_cs);
                // Only an exact zero maps to False; any other return, such as 1 or -1, maps to
                // True.
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	// Only a load or lookup failure is translated here; the reported name is the
		    	// library file, while the next handler reports the entry-point name instead.
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "ISRing_Tel");
            }

            // Reached only if PBRuntimeError.Throw returns to this method; it also gives every
            // code path a return value as C# requires.
            return new PBBoolean();
		}
		
		/// <summary>
		/// Both arguments are narrowed to int and passed in order, and the result is reduced to a
		/// boolean in the same way as isring_tel.
		/// </summary>
		[PBFunction("changedevmode_tel", new string[] {"long", "long"}, PBModifier.None, PBFunctionType.External, "SANDU.DLL")]
		public static PBBoolean changedevmode_tel(PBLong port, PBLong devmode) 
		{
		    try 
		    {
		    	int _port_cs = (int)port;
		    	int _devmode_cs = (int)devmode;
		    	int returnValue_cs = __PBExternal_changedevmode_tel(_port_cs, _devmode_cs);
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "ChangeDevMode_Tel");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// Unlike the boolean wrappers, the raw int from the native call is returned unchanged and
		/// widened to PBLong, so a value such as 3 reaches the caller as 3.
		/// </summary>
		[PBFunction("getdevmode_tel", new string[] {"long"}, PBModifier.None, PBFunctionType.External, "SANDU.DLL")]
		public static PBLong getdevmode_tel(PBLong port) 
		{
		    try 
		    {
		    	int _port_cs = (int)port;
		    	int returnValue_cs = __PBExternal_getdevmode_tel(_port_cs);
                // The implicit int-to-PBLong conversion builds the return value.
                return returnValue_cs;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "GetDevMode_Tel");
            }

            return new PBLong();
		}
		
		/// <summary>
		/// Takes no arguments, so no conversion is done before the call; the native int is returned
		/// as a PBLong.
		/// </summary>
		[PBFunction("devcount_tel", new string[] {}, PBModifier.None, PBFunctionType.External, "SANDU.DLL")]
		public static PBLong devcount_tel() 
		{
		    try 
		    {
		    	int returnValue_cs = __PBExternal_devcount_tel();
                return returnValue_cs;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "DevCount_Tel");
            }

            return new PBLong();
		}
		
		/// <summary>
		/// Returns the native int unchanged rather than mapping it to true or false, so callers can
		/// tell different non-zero codes apart.
		/// </summary>
		[PBFunction("check_state", new string[] {"long"}, PBModifier.None, PBFunctionType.External, "SANDU.DLL")]
		public static PBLong check_state(PBLong port) 
		{
		    try 
		    {
		    	int _port_cs = (int)port;
		    	// The port value is passed by value; nothing is written back to the caller.
		    	int returnValue_cs = __PBExternal_check_state(_port_cs);
                return returnValue_cs;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "SANDU.DLL");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "Check_State");
            }

            return new PBLong();
		}
		
		/// <summary>
		/// Generic over T0 so that callers holding a subclass of c__sk_init_data can pass their own
		/// variable by ref and get the updated object back in it.
		/// </summary>
		[PBFunction("sk_init", new string[] {"ref sk_init_data"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_init_c__sk_init_data<T0>(ref T0 pdata) where T0:c__sk_init_data 
		{
		    try 
		    {
		    	// Upcasts to c__sk_init_data and then applies that type's conversion to the
		    	// c__sk_init_data_ansi form the native call expects, which it passes by ref.
		    	c__sk_init_data_ansi _pdata_cs = (c__sk_init_data_ansi)(c__sk_init_data)pdata;
		    	int returnValue_cs = __PBExternal_sk_init_c__sk_init_data(ref _pdata_cs);
		    	// The filled ANSI structure is converted back to c__sk_init_data, then cast
		    	// through object, because C# does not allow a direct cast from a class type to the
		    	// type parameter T0.
		    	pdata = (T0)(object)(c__sk_init_data)_pdata_cs;
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	// Entry names that carry text or the init structure are reported with an ";Ansi"
            	// suffix, matching the other string-bearing wrappers below.
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_Init;Ansi");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// Returns the native int as a PBLong; szkeypath is both sent and read back through a
		/// StringBuilder.
		/// </summary>
		[PBFunction("sk_open", new string[] {"uint", "ref string"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBLong sk_open(PBUInt useridd, ref PBString szkeypath) 
		{
		    try 
		    {
		    	// The unsigned PowerBuilder integer is narrowed to ushort to match the 16-bit
		    	// parameter of the external call.
		    	ushort _useridd_cs = (ushort)useridd;
		    	// The builder's capacity is the string's current length, so the native side can
		    	// write at most that many characters; for example, a caller wanting a 64-character
		    	// path back passes a string at least 64 long. A null PBString becomes a null
		    	// builder.
		    	System.Text.StringBuilder _szkeypath_cs = (szkeypath.Null ? null : new System.Text.StringBuilder(szkeypath.Length));if (_szkeypath_cs != null) _szkeypath_cs.Append((string)szkeypath);
		    	int returnValue_cs = __PBExternal_sk_open(_useridd_cs, _szkeypath_cs);
		    	// Written back only when a builder was made, so a null szkeypath stays null rather
		    	// than becoming an empty string.
		    	if (_szkeypath_cs != null) szkeypath = new PBString(_szkeypath_cs.ToString());
                return returnValue_cs;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_Open;Ansi");
            }

            return new PBLong();
		}
		
		/// <summary>
		/// Returns nothing, so no fallback value follows the handlers; any native result is
		/// ignored.
		/// </summary>
		[PBFunction("sk_close", new string[] {"long"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static void sk_close(PBLong hkey) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	__PBExternal_sk_close(_hkey_cs);
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_Close");
            }
		}
		
		/// <summary>
		/// skinput is passed as a plain string and is not copied back; only skoutput goes through a
		/// StringBuilder and is replaced after the call.
		/// </summary>
		[PBFunction("sk_query", new string[] {"long", "long", "string", "ref string"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_query(PBLong hkey, PBLong size, PBString skinput, ref PBString skoutput) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	int _size_cs = (int)size;
		    	string _skinput_cs = (string)skinput;
		    	// As with sk_open, the output buffer must already be long enough for the reply,
		    	// because its capacity is taken from skoutput.Length.
		    	System.Text.StringBuilder _skoutput_cs = (skoutput.Null ? null : new System.Text.StringBuilder(skoutput.Length));if (_skoutput_cs != null) _skoutput_cs.Append((string)skoutput);
		    	int returnValue_cs = __PBExternal_sk_query(_hkey_cs, _size_cs, _skinput_cs, _skoutput_cs);
		    	// The caller's skoutput is replaced with the builder's contents, which may be
		    	// shorter than the buffer that was passed in.
		    	if (_skoutput_cs != null) skoutput = new PBString(_skoutput_cs.ToString());
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_Query;Ansi");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// skbuffer and length go in by value, while checksum32 is in/out: its current value is
		/// sent and the value the native call leaves is returned in it.
		/// </summary>
		[PBFunction("sk_checksum", new string[] {"long", "string", "long", "ref long"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_checksum(PBLong hkey, PBString skbuffer, PBLong length, ref PBLong checksum32) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	string _skbuffer_cs = (string)skbuffer;
		    	int _length_cs = (int)length;
		    	// The current checksum32 value seeds the local copy, so it reaches the native call
		    	// as input rather than as zero.
		    	int _checksum32_cs = (int)checksum32;
		    	int returnValue_cs = __PBExternal_sk_checksum(_hkey_cs, _skbuffer_cs, _length_cs, ref _checksum32_cs);
		    	// Replaced even when the native call returns zero, so callers should check the
		    	// boolean before trusting checksum32.
		    	checksum32 = new PBLong(_checksum32_cs);
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_CheckSum;Ansi");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// dwrandom is passed by ref; its value is overwritten with whatever the native call leaves
		/// in the local int.
		/// </summary>
		[PBFunction("sk_getrandom32", new string[] {"long", "ref long"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_getrandom32(PBLong hkey, ref PBLong dwrandom) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	int _dwrandom_cs = (int)dwrandom;
		    	// The local int is passed by ref so the native side can write into it; it is
		    	// copied into dwrandom on the next line.
		    	int returnValue_cs = __PBExternal_sk_getrandom32(_hkey_cs, ref _dwrandom_cs);
		    	dwrandom = new PBLong(_dwrandom_cs);
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_GetRandom32");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// Both values go in by value; success is reported only through the zero/non-zero return.
		/// </summary>
		[PBFunction("sk_changeled", new string[] {"long", "long"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_changeled(PBLong hkey, PBLong state) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	int _state_cs = (int)state;
		    	int returnValue_cs = __PBExternal_sk_changeled(_hkey_cs, _state_cs);
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_ChangeLED");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// keymode is a PowerBuilder integer, so it is narrowed to short rather than int to match
		/// the 16-bit native parameter.
		/// </summary>
		[PBFunction("sk_changemode", new string[] {"long", "integer"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_changemode(PBLong hkey, PBInt keymode) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	short _keymode_cs = (short)keymode;
		    	int returnValue_cs = __PBExternal_sk_changemode(_hkey_cs, _keymode_cs);
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_ChangeMode");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// All four longs go in by value as ints; nothing is written back, so the result is only
		/// the boolean.
		/// </summary>
		[PBFunction("sk_changepassword", new string[] {"long", "long", "long", "long"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_changepassword(PBLong hkey, PBLong password, PBLong npassword, PBLong psdtype) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	int _password_cs = (int)password;
		    	int _npassword_cs = (int)npassword;
		    	int _psdtype_cs = (int)psdtype;
		    	int returnValue_cs = __PBExternal_sk_changepassword(_hkey_cs, _password_cs, _npassword_cs, _psdtype_cs);
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_ChangePassword");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// The buffer's capacity comes from its current length, and size is passed separately as an
		/// int, so both describe the room the caller prepared.
		/// </summary>
		[PBFunction("sk_getserial", new string[] {"long", "ref string", "long"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_getserial(PBLong hkey, ref PBString buffer, PBLong size) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	// A null buffer becomes a null builder, and the caller's null buffer stays
		    	// unchanged after the call.
		    	System.Text.StringBuilder _buffer_cs = (buffer.Null ? null : new System.Text.StringBuilder(buffer.Length));if (_buffer_cs != null) _buffer_cs.Append((string)buffer);
		    	int _size_cs = (int)size;
		    	int returnValue_cs = __PBExternal_sk_getserial(_hkey_cs, _buffer_cs, _size_cs);
		    	if (_buffer_cs != null) buffer = new PBString(_buffer_cs.ToString());
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_GetSerial;Ansi");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// size is in/out: its current value is sent and the value written by the native side
		/// replaces it.
		/// </summary>
		[PBFunction("sk_getpublicsize", new string[] {"long", "ref long"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_getpublicsize(PBLong hkey, ref PBLong size) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	int _size_cs = (int)size;
		    	int returnValue_cs = __PBExternal_sk_getpublicsize(_hkey_cs, ref _size_cs);
		    	// The value is copied back regardless of the boolean result, so a failed call can
		    	// still change size.
		    	size = new PBLong(_size_cs);
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_GetPublicSize");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// Same in/out pattern as sk_getpublicsize, calling a different entry point.
		/// </summary>
		[PBFunction("sk_getprotectsize", new string[] {"long", "ref long"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_getprotectsize(PBLong hkey, ref PBLong size) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	int _size_cs = (int)size;
		    	int returnValue_cs = __PBExternal_sk_getprotectsize(_hkey_cs, ref _size_cs);
		    	size = new PBLong(_size_cs);
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_GetProtectSize");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// Same in/out pattern as sk_getpublicsize and sk_getprotectsize, so size is overwritten
		/// after every completed call.
		/// </summary>
		[PBFunction("sk_getdrivermemorysize", new string[] {"long", "ref long"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_getdrivermemorysize(PBLong hkey, ref PBLong size) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	int _size_cs = (int)size;
		    	int returnValue_cs = __PBExternal_sk_getdrivermemorysize(_hkey_cs, ref _size_cs);
		    	size = new PBLong(_size_cs);
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_GetDriverMemorySize");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// index and size are PowerBuilder integers narrowed to short; buffer is read back through
		/// a StringBuilder sized from its current length.
		/// </summary>
		[PBFunction("sk_readpublicmemory", new string[] {"long", "integer", "ref string", "integer"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_readpublicmemory(PBLong hkey, PBInt index, ref PBString buffer, PBInt size) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	short _index_cs = (short)index;
		    	// For a read of size 32, the caller should pass a buffer of at least 32
		    	// characters, since the builder's capacity equals buffer.Length.
		    	System.Text.StringBuilder _buffer_cs = (buffer.Null ? null : new System.Text.StringBuilder(buffer.Length));if (_buffer_cs != null) _buffer_cs.Append((string)buffer);
		    	short _size_cs = (short)size;
		    	int returnValue_cs = __PBExternal_sk_readpublicmemory(_hkey_cs, _index_cs, _buffer_cs, _size_cs);
		    	if (_buffer_cs != null) buffer = new PBString(_buffer_cs.ToString());
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_ReadPublicMemory;Ansi");
            }

            return new PBBoolean();
		}
		
		/// <summary>
		/// Like sk_readpublicmemory, but with an extra password long passed before the index; the
		/// buffer handling and short narrowing are the same.
		/// </summary>
		[PBFunction("sk_readprotectmemory", new string[] {"long", "long", "integer", "ref string", "integer"}, PBModifier.None, PBFunctionType.External, "skrtl.dll")]
		public static PBBoolean sk_readprotectmemory(PBLong hkey, PBLong password, PBInt index, ref PBString buffer, PBInt size) 
		{
		    try 
		    {
		    	int _hkey_cs = (int)hkey;
		    	int _password_cs = (int)password;
		    	short _index_cs = (short)index;
		    	// A null buffer becomes a null builder here too, and is then left null after the
		    	// call.
		    	System.Text.StringBuilder _buffer_cs = (buffer.Null ? null : new System.Text.StringBuilder(buffer.Length));if (_buffer_cs != null) _buffer_cs.Append((string)buffer);
		    	short _size_cs = (short)size;
		    	int returnValue_cs = __PBExternal_sk_readprotectmemory(_hkey_cs, _password_cs, _index_cs, _buffer_cs, _size_cs);
		    	if (_buffer_cs != null) buffer = new PBString(_buffer_cs.ToString());
                return returnValue_cs == 0 ? PBBoolean.False : PBBoolean.True;
		    } 
		    catch (System.DllNotFoundException e)
		    {
		    	PBRuntimeError.Throw(RuntimeErrorCode.DllNotFound, "skrtl.dll");
		    }
		    catch (System.EntryPointNotFoundException e)
            {
            	PBRuntimeError.Throw(RuntimeErrorCode.EntryPointNotFound, "SK_ReadProtectMemory;Ansi");
            }

            // Fallback value returned only when a handler's PBRuntimeError.Throw call returns
            // here.
            return new PBBoolean();
		}
        #endregion

    }
