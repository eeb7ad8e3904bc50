/*
 * Application object for the taltania PowerBuilder program, split across partial class files. It
 * wraps native functions from skrtl.dll and kernel32.dll as static methods. Each one converts
 * PowerBuilder values to plain .NET types, calls the native entry and maps the result back, and
 * turns a missing library or entry point into a PowerBuilder runtime error. The create event
 * builds the session's transaction, message, error and dynamic SQL objects, and destroy releases
 * them. of_get_systemset depends on sqlca being connected before it reads a settings row into
 * globals, while of_add_pbl extends the library search list with two libraries under gs_path.
 */
using System;
using Sybase.PowerBuilder;

[Sybase.PowerBuilder.PBFieldInfoCollectionAttribute(new object[] { "AppName", "taltania", typeof(Sybase.PowerBuilder.PBString)})]
[Sybase.PowerBuilder.PBGroupAttribute("taltania", Sybase.PowerBuilder.PBGroupType.Application, @"d:\taltania\taltania.pbl", null)]
public partial class c__taltania : Sybase.PowerBuilder.PBApplication
{
	// Reads into buffer through the skrtl.dll entry with in/out marshalling; returns True when the
	// native result is nonzero and False when it is zero.
	[Sybase.PowerBuilder.PBFunctionAttribute("sk_readdrivermemory", new string[] {"long", "integer", "ref string", "integer"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.External, @"skrtl.dll")]
	public static Sybase.PowerBuilder.PBBoolean sk_readdrivermemory(Sybase.PowerBuilder.PBLong hkey, Sybase.PowerBuilder.PBInt index, ref Sybase.PowerBuilder.PBString buffer, Sybase.PowerBuilder.PBInt size)
	{
		try
		{
			// External Interop Local Variables
			int __pbli__hkey;
			short __pbli__index = 0;
			// Stays null when the caller's buffer is null, so the native side receives null and
			// the caller's buffer is left untouched afterwards.
			System.Text.StringBuilder __pbli__buffer = null;
			short __pbli__size = 0;

			// Externalinize & Marhsal [In, Out]
			__pbli__hkey = hkey;
			__pbli__index = index;
			if (buffer.Null)
			{
				__pbli__buffer = null;
			}
			else
			{
				// Capacity starts at the current string length and the existing text is copied in,
				// so the room handed to the native side follows the length of the string the
				// caller supplies.
				__pbli__buffer = new System.Text.StringBuilder(buffer.Length);
				__pbli__buffer.Append(buffer.Value);
			}
			__pbli__size = size;

			// Call wrapped API
			short rval = __PBExternal_sk_readdrivermemory(__pbli__hkey, __pbli__index, __pbli__buffer, __pbli__size);

			// Marhsal & Internalize [In, Out, Return Value]
			if (__pbli__buffer != null)
			{
				// Copies the text the native call left in the builder back into the caller's ref
				// argument; this is the only path by which the read data reaches PowerBuilder
				// code.
				buffer = __pbli__buffer.ToString();
			}

			// Any nonzero short, e.g. 1 or -1, maps to True; only 0 maps to False.
			return (rval == 0) ? PBBoolean.False : PBBoolean.True;
		}
		catch (DllNotFoundException dllNotFound)
		{
			// The library name becomes the message argument of the DllNotFound runtime error.
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {@"skrtl.dll"});
		}
		catch (EntryPointNotFoundException entryPointNotFound)
		{
			// The argument names the native entry point together with its character set.
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {"SK_ReadDriverMemory;Ansi"});
		}
		// Reached only when a catch block completes without leaving the method; the caller then
		// gets a default PBBoolean rather than a result of the native call.
		return new PBBoolean();
	}
	// Write counterpart of the read wrapper: buffer, index and size are passed in only and nothing
	// is copied back, so only the success flag reaches the caller.
	[Sybase.PowerBuilder.PBFunctionAttribute("sk_writepublicmemory", new string[] {"long", "integer", "string", "integer"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.External, @"skrtl.dll")]
	public static Sybase.PowerBuilder.PBBoolean sk_writepublicmemory(Sybase.PowerBuilder.PBLong hkey, Sybase.PowerBuilder.PBInt index, Sybase.PowerBuilder.PBString buffer, Sybase.PowerBuilder.PBInt size)
	{
		try
		{
			// External Interop Local Variables
			int __pbli__hkey;
			short __pbli__index = 0;
			string __pbli__buffer;
			short __pbli__size = 0;

			// Externalinize & Marhsal [In]
			__pbli__hkey = hkey;
			__pbli__index = index;
			__pbli__buffer = buffer;
			__pbli__size = size;

			// Call wrapped API
			short rval = __PBExternal_sk_writepublicmemory(__pbli__hkey, __pbli__index, __pbli__buffer, __pbli__size);

			// Marhsal & Internalize [Return Value]

			return (rval == 0) ? PBBoolean.False : PBBoolean.True;
		}
		catch (DllNotFoundException dllNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {@"skrtl.dll"});
		}
		catch (EntryPointNotFoundException entryPointNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {"SK_WritePublicMemory;Ansi"});
		}
		return new PBBoolean();
	}
	// Same in-only pattern as sk_writepublicmemory, with an extra long password argument passed
	// ahead of index; a zero native result becomes False.
	[Sybase.PowerBuilder.PBFunctionAttribute("sk_writeprotectmemory", new string[] {"long", "long", "integer", "string", "integer"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.External, @"skrtl.dll")]
	public static Sybase.PowerBuilder.PBBoolean sk_writeprotectmemory(Sybase.PowerBuilder.PBLong hkey, Sybase.PowerBuilder.PBLong password, Sybase.PowerBuilder.PBInt index, Sybase.PowerBuilder.PBString buffer, Sybase.PowerBuilder.PBInt size)
	{
		try
		{
			// External Interop Local Variables
			int __pbli__hkey;
			int __pbli__password;
			short __pbli__index = 0;
			string __pbli__buffer;
			short __pbli__size = 0;

			// Externalinize & Marhsal [In]
			__pbli__hkey = hkey;
			__pbli__password = password;
			__pbli__index = index;
			__pbli__buffer = buffer;
			__pbli__size = size;

			// Call wrapped API
			short rval = __PBExternal_sk_writeprotectmemory(__pbli__hkey, __pbli__password, __pbli__index, __pbli__buffer, __pbli__size);

			// Marhsal & Internalize [Return Value]

			return (rval == 0) ? PBBoolean.False : PBBoolean.True;
		}
		catch (DllNotFoundException dllNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {@"skrtl.dll"});
		}
		catch (EntryPointNotFoundException entryPointNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {"SK_WriteProtectMemory;Ansi"});
		}
		return new PBBoolean();
	}
	// Signature matches sk_readdrivermemory except that buffer is passed by value, so the native
	// side cannot change the caller's string.
	[Sybase.PowerBuilder.PBFunctionAttribute("sk_writedrivermemory", new string[] {"long", "integer", "string", "integer"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.External, @"skrtl.dll")]
	public static Sybase.PowerBuilder.PBBoolean sk_writedrivermemory(Sybase.PowerBuilder.PBLong hkey, Sybase.PowerBuilder.PBInt index, Sybase.PowerBuilder.PBString buffer, Sybase.PowerBuilder.PBInt size)
	{
		try
		{
			// External Interop Local Variables
			int __pbli__hkey;
			short __pbli__index = 0;
			string __pbli__buffer;
			short __pbli__size = 0;

			// Externalinize & Marhsal [In]
			__pbli__hkey = hkey;
			__pbli__index = index;
			__pbli__buffer = buffer;
			__pbli__size = size;

			// Call wrapped API
			short rval = __PBExternal_sk_writedrivermemory(__pbli__hkey, __pbli__index, __pbli__buffer, __pbli__size);

			// Marhsal & Internalize [Return Value]

			return (rval == 0) ? PBBoolean.False : PBBoolean.True;
		}
		catch (DllNotFoundException dllNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {@"skrtl.dll"});
		}
		catch (EntryPointNotFoundException entryPointNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {"SK_WriteDriverMemory;Ansi"});
		}
		return new PBBoolean();
	}
	// Wraps the kernel32 ANSI mutex constructor; the returned handle is passed through unchanged,
	// so a 0 result, which signals failure under Win32, reaches the caller as-is and must be
	// checked there.
	[Sybase.PowerBuilder.PBFunctionAttribute("createmutex", new string[] {"long", "ulong", "string"}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.External, @"kernel32.dll")]
	public static Sybase.PowerBuilder.PBULong createmutex(Sybase.PowerBuilder.PBLong lpmutexattributes, Sybase.PowerBuilder.PBULong binitialowner, Sybase.PowerBuilder.PBString lpname)
	{
		try
		{
			// External Interop Local Variables
			int __pbli__lpmutexattributes;
			// The initial-owner flag travels as an unsigned integer rather than a boolean; under
			// the Win32 convention any nonzero value requests ownership.
			uint __pbli__binitialowner;
			string __pbli__lpname;

			// Externalinize & Marhsal [In]
			__pbli__lpmutexattributes = lpmutexattributes;
			__pbli__binitialowner = binitialowner;
			__pbli__lpname = lpname;

			// Call wrapped API
			uint rval = __PBExternal_createmutex(__pbli__lpmutexattributes, __pbli__binitialowner, __pbli__lpname);

			// Marhsal & Internalize [Return Value]

			return rval;
		}
		catch (DllNotFoundException dllNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {@"kernel32.dll"});
		}
		catch (EntryPointNotFoundException entryPointNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {"CreateMutexA;ansi"});
		}
		return new PBULong();
	}
	// No arguments are marshalled; the native last-error code is returned widened into a PBULong.
	[Sybase.PowerBuilder.PBFunctionAttribute("getlasterror", new string[] {}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.External, @"kernel32.dll")]
	public static Sybase.PowerBuilder.PBULong getlasterror()
	{
		try
		{
			// External Interop Local Variables

			// Externalinize & Marhsal 

			// Call wrapped API
			uint rval = __PBExternal_getlasterror();

			// Marhsal & Internalize [Return Value]

			return rval;
		}
		catch (DllNotFoundException dllNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.DllNotFound, new object[] {@"kernel32.dll"});
		}
		catch (EntryPointNotFoundException entryPointNotFound)
		{
			Sybase.PowerBuilder.PBRuntimeError.Throw(Sybase.PowerBuilder.RuntimeErrorCode.EntryPointNotFound, new object[] {"GetLastError;ansi"});
		}
		return new PBULong();
	}
	// Loads system settings from the d_based_system_set data object into application globals.
	[Sybase.PowerBuilder.PBFunctionAttribute("of_get_systemset", new string[] {}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.Public)]
	public virtual void of_get_systemset()
	{
		PBLong ll_row = PBLong.DefaultValue;
		Sybase.PowerBuilder.PBDataStore lds_set = null;

		// The datastore is created here and destroyed at the end of the method, so it lives only
		// for this call.
		lds_set = (Sybase.PowerBuilder.PBDataStore)CreateInstance(typeof(Sybase.PowerBuilder.Win.PBDataStore));
		lds_set.DataObject = new PBString("d_based_system_set");
		// Uses the shared sqlca transaction, which must already be connected when this runs;
		// create only instantiates it.
		lds_set.SetTransObject(sqlca);
		lds_set.Retrieve();
		// Every setting below comes from this single current row; if several rows are retrieved,
		// only the one GetRow reports is used.
		ll_row = lds_set.GetRow();

		// Passed with each column lookup as the buffer selector, together with the True flag; both
		// stay the same for every column.
		PBUInt li_buffer = new PBUInt((ushort)1);
		// The row number is wrapped in an array because the indexed lookup on the data object
		// takes a row list.
		PBUnboundedLongArray la_row = new PBUnboundedLongArray(new PBLong[] { ll_row });
		PBExtObject lo_data = (PBExtObject)lds_set.Object;

		// Integer and string globals are replaced by the cast value, while the decimal globals
		// below are filled through AssignFrom.
		gi_price_num = (PBInt)lo_data[new PBString("price_num"), li_buffer, la_row, PBBoolean.True];
		gi_qty_num = (PBInt)lo_data[new PBString("qty_num"), li_buffer, la_row, PBBoolean.True];
		gs_price_manager = (PBString)lo_data[new PBString("price_manager"), li_buffer, la_row, PBBoolean.True];
		gf_price_rate.AssignFrom((PBDecimal)lo_data[new PBString("price_rate"), li_buffer, la_row, PBBoolean.True]);
		gf_pt_tax.AssignFrom((PBDecimal)lo_data[new PBString("pt_tax"), li_buffer, la_row, PBBoolean.True]);
		gf_zz_tax.AssignFrom((PBDecimal)lo_data[new PBString("zz_tax"), li_buffer, la_row, PBBoolean.True]);
		gs_cuslimit = (PBString)lo_data[new PBString("cus_limit"), li_buffer, la_row, PBBoolean.True];
		gi_printline = (PBInt)lo_data[new PBString("printline"), li_buffer, la_row, PBBoolean.True];
		gs_outprice = (PBString)lo_data[new PBString("out_price"), li_buffer, la_row, PBBoolean.True];
		gs_saleprice = (PBString)lo_data[new PBString("sale_price"), li_buffer, la_row, PBBoolean.True];
		// Only the exact string "y" sets the flag; any other value, such as "n", takes the else
		// branch, so the global is set either way.
		if ((PBString)lo_data[new PBString("two_unit"), li_buffer, la_row, PBBoolean.True] == new PBString("y"))
		{
			gb_two_unit = new PBBoolean(true);
		}
		else
		{
			gb_two_unit = new PBBoolean(false);
		}
		if ((PBString)lo_data[new PBString("manager_validdate"), li_buffer, la_row, PBBoolean.True] == new PBString("y"))
		{
			gb_manager_validdate = new PBBoolean(true);
		}
		else
		{
			gb_manager_validdate = new PBBoolean(false);
		}
		if ((PBString)lo_data[new PBString("allow_nill"), li_buffer, la_row, PBBoolean.True] == new PBString("y"))
		{
			gb_allow_nill = new PBBoolean(true);
		}
		else
		{
			gb_allow_nill = new PBBoolean(false);
		}
		// Unlike the boolean flags, the two tax flags are kept as strings and normalized to
		// exactly "y" or "n".
		if ((PBString)lo_data[new PBString("bprice_taxflag"), li_buffer, la_row, PBBoolean.True] == new PBString("y"))
		{
			gs_bprice_taxflag = new PBString("y");
		}
		else
		{
			gs_bprice_taxflag = new PBString("n");
		}
		if ((PBString)lo_data[new PBString("price_taxflag"), li_buffer, la_row, PBBoolean.True] == new PBString("y"))
		{
			gs_price_taxflag = new PBString("y");
		}
		else
		{
			gs_price_taxflag = new PBString("n");
		}
		if ((PBString)lo_data[new PBString("show_wprice"), li_buffer, la_row, PBBoolean.True] == new PBString("y"))
		{
			gb_show_wprice = new PBBoolean(true);
		}
		else
		{
			gb_show_wprice = new PBBoolean(false);
		}
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(lds_set);
	}
	// Appends report.pbl and face.pbl from the gs_path folder to the runtime library search list.
	[Sybase.PowerBuilder.PBFunctionAttribute("of_add_pbl", new string[] {}, Sybase.PowerBuilder.PBModifier.None, Sybase.PowerBuilder.PBFunctionType.Public)]
	public virtual void of_add_pbl()
	{
		PBString ls_liblist = PBString.DefaultValue;
		PBString ls_newlist = PBString.DefaultValue;
		ls_liblist = Sybase.PowerBuilder.Win.PBSystemFunctions.GetLibraryList();
		// gs_path must be set first and is expected without a trailing backslash, since one is
		// added; e.g. list "a.pbl" with gs_path "c:\app" becomes
		// "a.pbl,c:\app\report.pbl,c:\app\face.pbl".
		ls_newlist = ls_liblist + new PBString(",") + gs_path + new PBString(@"\report.pbl");
		ls_newlist = ls_newlist + new PBString(",") + gs_path + new PBString(@"\face.pbl");
		// Nothing checks for entries already present, so a second call appends both libraries
		// again; any result other than 1 shows a message box and the method still returns
		// normally.
		if (SetLibraryList(ls_newlist) != new PBInt(1))
		{
			Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("提示"), new PBString(@"添加report.pbl，face.pbl失败!"));
		}
	}
	// Instantiates the standard session objects; sqlca is created here but not connected.
	[Sybase.PowerBuilder.PBEventAttribute("create")]
	public override void create()
	{
		AppName = new PBString("taltania");
		message = (Sybase.PowerBuilder.PBMessage)CreateInstance(typeof(Sybase.PowerBuilder.PBMessage));
		sqlca = (Sybase.PowerBuilder.PBTransaction)CreateInstance(typeof(Sybase.PowerBuilder.PBTransaction));
		sqlda = (Sybase.PowerBuilder.PBDynamicDescriptionArea)CreateInstance(typeof(Sybase.PowerBuilder.PBDynamicDescriptionArea));
		sqlsa = (Sybase.PowerBuilder.PBDynamicStagingArea)CreateInstance(typeof(Sybase.PowerBuilder.PBDynamicStagingArea));
		error = (Sybase.PowerBuilder.PBError)CreateInstance(typeof(Sybase.PowerBuilder.PBError));
	}
	// Releases the objects built in create; after this sqlca and the other session globals can no
	// longer be used.
	[Sybase.PowerBuilder.PBEventAttribute("destroy")]
	public override void destroy()
	{
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(sqlca);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(sqlda);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(sqlsa);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(error);
		((Sybase.PowerBuilder.IPBSession)Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject(message);
	}
}
