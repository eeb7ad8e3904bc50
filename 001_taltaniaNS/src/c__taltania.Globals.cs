/*
 * Declares the application class's global constants and variables, plus the process entry point.
 * Each global carries a PBVariable attribute recording its name, Global scope, the library
 * "taltania", its initial literal and its declaration text. Constants are static fields, while the
 * ordinary globals are instance fields on the application object. Main sets static application
 * settings, creates a session over a semicolon-separated list of libraries, stores the current
 * application object in the global taltania, and then calls RunWinForm.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
[assembly: System.Reflection.AssemblyTitle("taltania")]
[assembly: System.Reflection.AssemblyVersion("1.0.0.1")]
public partial class c__taltania : PBApplication
{
    /// <summary>
    /// The literal 4294967295 is 2^32 − 1, all 32 bits set. The cast through PBULongLong to PBULong
    /// keeps that value because it fits exactly in 32 unsigned bits. Read as a signed 32-bit
    /// number, the same bit pattern is the -1 held by sk_invalid_handle_value below.
    /// </summary>
    [PBConstant]
    [PBVariable(VariableTypeKind.Global, "invalid_handle_value", null, "taltania", 4294967295U, typeof(PBLongLong), "invalid_handle_value = 4294967295")]
    public static PBULong invalid_handle_value = (PBULong)(PBULongLong)4294967295U;
	/// <summary>
	/// The attribute types the literal as PBInt, but the field is PBLong. Widening -1 from PBInt to
	/// PBLong keeps it -1. The same PBInt literal feeding a PBLong field pattern repeats in the
	/// constants that follow.
	/// </summary>
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "sk_invalid_handle_value", null, "taltania", -1, typeof(PBInt), "sk_invalid_handle_value = - 1")]
	public static PBLong sk_invalid_handle_value = (PBInt)(- 1);
	/// <summary>
	/// The km_ values 0, 1 and -1 are distinct within their group. They overlap other groups,
	/// though: km_driver, sk_driverless, led_off and password_type_write all equal 0, so the
	/// constant's name, not its value, shows which group a caller meant.
	/// </summary>
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "km_driver", null, "taltania", 0, typeof(PBInt), "km_driver = 0")]
	public static PBLong km_driver = (PBInt)0;
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "km_hid", null, "taltania", 1, typeof(PBInt), "km_hid = 1")]
	public static PBLong km_hid = (PBInt)1;
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "km_auto", null, "taltania", -1, typeof(PBInt), "km_auto = - 1")]
	public static PBLong km_auto = (PBInt)(- 1);
	/// <summary>
	/// led_off and led_on are the pair 0 and 1.
	/// </summary>
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "led_off", null, "taltania", 0, typeof(PBInt), "led_off = 0")]
	public static PBLong led_off = (PBInt)0;
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "led_on", null, "taltania", 1, typeof(PBInt), "led_on = 1")]
	public static PBLong led_on = (PBInt)1;
	/// <summary>
	/// sk_driverless and sk_driver are 0 and 1, while sk_invalid_handle_value above is -1.
	/// </summary>
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "sk_driverless", null, "taltania", 0, typeof(PBInt), "sk_driverless = 0")]
	public static PBLong sk_driverless = (PBInt)0;
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "sk_driver", null, "taltania", 1, typeof(PBInt), "sk_driver = 1")]
	public static PBLong sk_driver = (PBInt)1;
	/// <summary>
	/// password_type_write is 0 and password_type_read is 1.
	/// </summary>
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "password_type_write", null, "taltania", 0, typeof(PBInt), "password_type_write = 0")]
	public static PBLong password_type_write = (PBInt)0;
	[PBConstant]
	[PBVariable(VariableTypeKind.Global, "password_type_read", null, "taltania", 1, typeof(PBInt), "password_type_read = 1")]
	public static PBLong password_type_read = (PBInt)1;
	/// <summary>
	/// The static AppIcon is assigned before _init runs on the new instance.
	/// </summary>
	public c__taltania()
	{
		// The path is relative and has no drive or root.
		PBApplication.AppIcon = "pic\\CENTURY.ICO";
		this._init();
	}
	/// <summary>
	/// Windows Forms needs the UI thread in a single-threaded COM apartment for clipboard,
	/// drag-and-drop and common dialogs, so Main carries STAThread.
	/// </summary>
	[STAThread()]
	static void Main()
	{
		// The name, the extensions flag and the main assembly are all set on static members before
		// CreateSession is called.
		PBApplication.ApplicationName = "taltania";
		PBSessionBase.HasPBExtensions = true;
		// GetExecutingAssembly returns the assembly holding this Main, which also holds the
		// PBVariable and PBConstant attributes on these fields.
		PBSessionBase.MainAssembly = Assembly.GetExecutingAssembly();
		// The library names are joined with + into one string and separated only by semicolons.
		// Adding a library means appending ";name.pbd" inside one of the pieces.
		PBSession pbsess = PBSession.CreateSession(typeof(c__taltania), "taltania.pbd;public.pbd;basew.pbd;based.pbd;importw.pbd;importd.pbd;salew.pbd;saled.pbd;" +
			"stockw.pbd;stockd.pbd;payw.pbd;payd.pbd;incomew.pbd;incomed.pbd;reportw.pbd;graphw.pbd;graphd.pbd;" +
			"face.pbd;report.pbd;reportdesign.pbd;advguicontrols.pbd;advguiobjects.pbd;sendsmsproxy.pbd");
		// Both calls return the same current application object. The second stores that object in
		// the global taltania so other code can reach it.
		c__taltania mainobj = c__taltania.GetCurrentApplication();
		mainobj.taltania = c__taltania.GetCurrentApplication();
		pbsess.RunWinForm(); 
	}
	/// <summary>
	/// The globals from here on are instance fields, so code reaches them through the application
	/// object stored in taltania, not through the class. Several yes/no settings, such as gs_local,
	/// are one-character strings "y" or "n" rather than PBBoolean.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gs_local", null, "taltania", "n", typeof(PBString), "gs_local = 'n'")]
	public PBString gs_local = (PBString)"n";
	[PBVariable(VariableTypeKind.Global, "gs_smsuserid", null, "taltania", "", typeof(PBString), "gs_smsuserid = ''")]
	public PBString gs_smsuserid = (PBString)"";
	/// <summary>
	/// A global whose attribute has null for both literal and type starts at its type's
	/// DefaultValue.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gs_path", null, "taltania", null, null, "gs_path")]
	public PBString gs_path = PBString.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gs_ip", null, "taltania", null, null, "gs_ip")]
	public PBString gs_ip = PBString.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gs_hostname", null, "taltania", null, null, "gs_hostname")]
	public PBString gs_hostname = PBString.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gs_ver", null, "taltania", "5.47", typeof(PBString), "gs_ver = '5.47'")]
	public PBString gs_ver = (PBString)"5.47";
	/// <summary>
	/// gl_user is a PBLong field initialised from a PBInt literal 3, as the attribute's
	/// typeof(PBInt) records. That type describes the literal, not the field.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gl_user", null, "taltania", 3, typeof(PBInt), "gl_user = 3")]
	public PBLong gl_user = (PBInt)3;
	/// <summary>
	/// The attribute's second argument "2" matches the scale 2 passed to the PBDecimal constructor.
	/// The tax globals below pair "6" with 6 in the same way, so a change to one should be matched
	/// in the other.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gd_font_change", "2", "taltania", 40, typeof(PBInt), "gd_font_change = 40")]
	public PBDecimal gd_font_change = new PBDecimal(40m, 2);
	[PBVariable(VariableTypeKind.Global, "gl_edittype", null, "taltania", 0, typeof(PBInt), "gl_edittype = 0")]
	public PBLong gl_edittype = (PBInt)0;
	/// <summary>
	/// gs_userid and gs_username both start as "super".
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gs_userid", null, "taltania", "super", typeof(PBString), "gs_userid = 'super'")]
	public PBString gs_userid = (PBString)"super";
	[PBVariable(VariableTypeKind.Global, "gs_password", null, "taltania", null, null, "gs_password")]
	public PBString gs_password = PBString.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gs_username", null, "taltania", "super", typeof(PBString), "gs_username = 'super'")]
	public PBString gs_username = (PBString)"super";
	[PBVariable(VariableTypeKind.Global, "gs_database_pwd", null, "taltania", null, null, "gs_database_pwd")]
	public PBString gs_database_pwd = PBString.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gs_database", null, "taltania", null, null, "gs_database")]
	public PBString gs_database = PBString.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gs_dataname", null, "taltania", "世纪之星进销存", typeof(PBString), "gs_dataname = '世纪之星进销存'")]
	public PBString gs_dataname = (PBString)"世纪之星进销存";
	[PBVariable(VariableTypeKind.Global, "gs_depart_id", null, "taltania", null, null, "gs_depart_id")]
	public PBString gs_depart_id = PBString.DefaultValue;
	/// <summary>
	/// gi_search and gi_searchfrom are PBInt, unlike gl_user and gl_edittype, which are PBLong.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gi_search", null, "taltania", 0, typeof(PBInt), "gi_search = 0")]
	public PBInt gi_search = (PBInt)0;
	[PBVariable(VariableTypeKind.Global, "gi_searchfrom", null, "taltania", 1, typeof(PBInt), "gi_searchfrom = 1")]
	public PBInt gi_searchfrom = (PBInt)1;
	[PBVariable(VariableTypeKind.Global, "gl_time", null, "taltania", null, null, "gl_time")]
	public PBLong gl_time = PBLong.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gb_trial", null, "taltania", true, typeof(PBBoolean), "gb_trial = true")]
	public PBBoolean gb_trial = (PBBoolean)true;
	[PBVariable(VariableTypeKind.Global, "gb_allow_nill", null, "taltania", true, typeof(PBBoolean), "gb_allow_nill = true")]
	public PBBoolean gb_allow_nill = (PBBoolean)true;
	[PBVariable(VariableTypeKind.Global, "gi_price_num", null, "taltania", 2, typeof(PBInt), "gi_price_num = 2")]
	public PBInt gi_price_num = (PBInt)2;
	[PBVariable(VariableTypeKind.Global, "gi_qty_num", null, "taltania", 0, typeof(PBInt), "gi_qty_num = 0")]
	public PBInt gi_qty_num = (PBInt)0;
	/// <summary>
	/// gf_pt_tax holds 6 and gf_zz_tax holds 17, both whole numbers kept at scale 6.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gf_pt_tax", "6", "taltania", 6, typeof(PBInt), "gf_pt_tax = 6")]
	public PBDecimal gf_pt_tax = new PBDecimal(6m, 6);
	[PBVariable(VariableTypeKind.Global, "gf_zz_tax", "6", "taltania", 17, typeof(PBInt), "gf_zz_tax = 17")]
	public PBDecimal gf_zz_tax = new PBDecimal(17m, 6);
	/// <summary>
	/// These three settings are numeric-looking strings "0" rather than numbers, so comparisons
	/// against them are string comparisons.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gs_cuslimit", null, "taltania", "0", typeof(PBString), "gs_cuslimit = '0'")]
	public PBString gs_cuslimit = (PBString)"0";
	[PBVariable(VariableTypeKind.Global, "gs_outprice", null, "taltania", "0", typeof(PBString), "gs_outprice = '0'")]
	public PBString gs_outprice = (PBString)"0";
	[PBVariable(VariableTypeKind.Global, "gs_saleprice", null, "taltania", "0", typeof(PBString), "gs_saleprice = '0'")]
	public PBString gs_saleprice = (PBString)"0";
	[PBVariable(VariableTypeKind.Global, "gb_show_wprice", null, "taltania", true, typeof(PBBoolean), "gb_show_wprice = true")]
	public PBBoolean gb_show_wprice = (PBBoolean)true;
	[PBVariable(VariableTypeKind.Global, "gs_price_manager", null, "taltania", "1", typeof(PBString), "gs_price_manager = '1'")]
	public PBString gs_price_manager = (PBString)"1";
	/// <summary>
	/// The attribute stores the literal as the double 0.2, while the field uses the exact decimal
	/// 0.20m at scale 2 and the declaration text keeps "0.20".
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gf_price_rate", "2", "taltania", 0.2, typeof(PBDecimal), "gf_price_rate = 0.20")]
	public PBDecimal gf_price_rate = new PBDecimal(0.20m, 2);
	[PBVariable(VariableTypeKind.Global, "gb_two_unit", null, "taltania", false, typeof(PBBoolean), "gb_two_unit = false")]
	public PBBoolean gb_two_unit = (PBBoolean)false;
	[PBVariable(VariableTypeKind.Global, "gb_manager_validdate", null, "taltania", true, typeof(PBBoolean), "gb_manager_validdate = true")]
	public PBBoolean gb_manager_validdate = (PBBoolean)true;
	[PBVariable(VariableTypeKind.Global, "gs_bprice_taxflag", null, "taltania", "y", typeof(PBString), "gs_bprice_taxflag = 'y'")]
	public PBString gs_bprice_taxflag = (PBString)"y";
	[PBVariable(VariableTypeKind.Global, "gs_price_taxflag", null, "taltania", "y", typeof(PBString), "gs_price_taxflag = 'y'")]
	public PBString gs_price_taxflag = (PBString)"y";
	/// <summary>
	/// gi_printline is a PBInt starting at 7. The print flags after it use the "y"/"n" string form.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gi_printline", null, "taltania", 7, typeof(PBInt), "gi_printline = 7")]
	public PBInt gi_printline = (PBInt)7;
	[PBVariable(VariableTypeKind.Global, "gs_printnow", null, "taltania", "y", typeof(PBString), "gs_printnow = 'y'")]
	public PBString gs_printnow = (PBString)"y";
	[PBVariable(VariableTypeKind.Global, "gs_printsingle", null, "taltania", "y", typeof(PBString), "gs_printsingle = 'y'")]
	public PBString gs_printsingle = (PBString)"y";
	[PBVariable(VariableTypeKind.Global, "gb_lookall", null, "taltania", false, typeof(PBBoolean), "gb_lookall = false")]
	public PBBoolean gb_lookall = (PBBoolean)false;
	[PBVariable(VariableTypeKind.Global, "gb_load", null, "taltania", false, typeof(PBBoolean), "gb_load = false")]
	public PBBoolean gb_load = (PBBoolean)false;
	/// <summary>
	/// userid is unsigned, PBUInt, and starts at 8193 from a PBInt literal.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "userid", null, "taltania", 8193, typeof(PBInt), "userid = 8193")]
	public PBUInt userid = (PBUInt)8193;
	/// <summary>
	/// Despite the gs_ prefix, gs_wkey and gs_rkey are PBULong numbers, not strings. They are cast
	/// through PBLong, and since 50601984 and 287864065 are both below 2^31, the signed-to-unsigned
	/// step leaves them unchanged.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gs_wkey", null, "taltania", 50601984, typeof(PBLong), "gs_wkey = 50601984")]
	public PBULong gs_wkey = (PBULong)(PBLong)50601984;
	[PBVariable(VariableTypeKind.Global, "gs_rkey", null, "taltania", 287864065, typeof(PBLong), "gs_rkey = 287864065")]
	public PBULong gs_rkey = (PBULong)(PBLong)287864065;
	/// <summary>
	/// gs_uid is also numeric, a PBUInt at its default value.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gs_uid", null, "taltania", null, null, "gs_uid")]
	public PBUInt gs_uid = PBUInt.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gl_ver", null, "taltania", 0, typeof(PBInt), "gl_ver = 0")]
	public PBLong gl_ver = (PBInt)0;
	/// <summary>
	/// gs_exec_prod, gs_remote_flag and gs_english_flag start as "n" and follow the one-character
	/// flag form.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gs_exec_prod", null, "taltania", "n", typeof(PBString), "gs_exec_prod = 'n'")]
	public PBString gs_exec_prod = (PBString)"n";
	[PBVariable(VariableTypeKind.Global, "gs_remote_flag", null, "taltania", "n", typeof(PBString), "gs_remote_flag = 'n'")]
	public PBString gs_remote_flag = (PBString)"n";
	[PBVariable(VariableTypeKind.Global, "gs_english_flag", null, "taltania", "n", typeof(PBString), "gs_english_flag = 'n'")]
	public PBString gs_english_flag = (PBString)"n";
	/// <summary>
	/// The gb_ prefix covers both PBBoolean fields above and these PBBlob fields. Each blob starts
	/// at PBBlob.DefaultValue, so check the declared type before using any gb_ global.
	/// </summary>
	[PBVariable(VariableTypeKind.Global, "gb_customer", null, "taltania", null, null, "gb_customer")]
	public PBBlob gb_customer = PBBlob.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gb_vendor", null, "taltania", null, null, "gb_vendor")]
	public PBBlob gb_vendor = PBBlob.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gb_hvendor", null, "taltania", null, null, "gb_hvendor")]
	public PBBlob gb_hvendor = PBBlob.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gb_wcustomer", null, "taltania", null, null, "gb_wcustomer")]
	public PBBlob gb_wcustomer = PBBlob.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gb_product", null, "taltania", null, null, "gb_product")]
	public PBBlob gb_product = PBBlob.DefaultValue;
	[PBVariable(VariableTypeKind.Global, "gb_depart", null, "taltania", null, null, "gb_depart")]
	public PBBlob gb_depart = PBBlob.DefaultValue;
}
