/*
 * Starts the application: it checks screen size, reads settings from app.ini in the current
 * directory, and opens the key device to set the trial flag and the version level from its
 * protected memory. It then opens the main, open and login windows in Chinese or English according
 * to gs_english_flag, and halts when a second instance is found or a window leaves "C" in
 * message.StringParm. On close it stops SQL on the default transaction.
 */
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Sybase.PowerBuilder.DB;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;
using PBCoreFunctions = Sybase.PowerBuilder.PBSystemFunctions;

public partial class c__taltania : PBApplication
{
	[PBEvent("open")]
	public override void open(PBString commandline)
	{
		PBString ls_tip = PBString.DefaultValue;
		PBString ls_parm = PBString.DefaultValue;
		PBDecimal ldc_null = new PBDecimal(0m, 2);
		PBString ls_productid = PBString.DefaultValue;
		PBString ls_memory = PBString.DefaultValue;
		PBString ls_serial_ascii = PBString.DefaultValue;
		PBLong ll_len = PBLong.DefaultValue;
		PBEnvironment lenv = (PBEnvironment)PBSession.CurrentSession.CreateInstance(typeof(PBEnvironment));
		PBInt li_width = PBInt.DefaultValue;
		PBInt li_height = PBInt.DefaultValue;
		c__sk_init_data lstr_init = (c__sk_init_data)PBSession.CurrentSession.CreateInstance(typeof(c__sk_init_data));
		PBString ls_open_buf = PBString.DefaultValue;
		PBLong ll_handle = PBLong.DefaultValue;
		PBBoolean lb_ok = PBBoolean.DefaultValue;
		PBString ls_serial = PBCoreFunctions.Space(16);
		PBString ls_stored_id = PBString.DefaultValue;
		PBString ls_vercode = PBString.DefaultValue;
		PBString ls_appname = PBString.DefaultValue;
		PBSystemFunctions.GetEnvironment<PBEnvironment>(ref lenv);
		li_width = (PBInt)lenv.ScreenWidth;
		li_height = (PBInt)lenv.ScreenHeight;
		// The warning only informs the user and startup continues either way.
		if ((PBLong)li_width < 1024L | li_height < 768L)
		{
			PBSystemFunctions.MessageBox("提示", "您的电脑屏幕分辨率过低，部分显示将不正常，建议设为1024 * 768或以上！", new PBIconValue(PBIcon.Exclamation));
		}
		gu_win32 = (c__u_win32api)CreateInstance(typeof(c__u_win32api));
		PBSystemFunctions.Open<c__w_splash>(ref w_splash);
		gs_path = PBSystemFunctions.GetCurrentDirectory();
		gl_time = PBSystemFunctions.ProfileInt(gs_path + "\\app.ini", "idle", "time", 0);
		gi_search = PBSystemFunctions.ProfileInt(gs_path + "\\app.ini", "application", "search", 0);
		gi_searchfrom = PBSystemFunctions.ProfileInt(gs_path + "\\app.ini", "application", "searchfrom", 1);
		gs_printnow = PBSystemFunctions.ProfileString(gs_path + "\\app.ini", "print", "printnow", "n");
		gs_printsingle = PBSystemFunctions.ProfileString(gs_path + "\\app.ini", "print", "printsingle", "y");
		ls_tip = PBCoreFunctions.String(PBSystemFunctions.ProfileString(gs_path + "\\app.ini", "application", "tip", "1"));
		// These fields must be filled before sk_init runs, because sk_open below depends on that
		// initialisation.
		lstr_init.cbsize = 32;
		lstr_init.keymode = km_hid;
		lstr_init.sdkversion = 1;
		sk_init_c__sk_init_data<c__sk_init_data>(ref lstr_init);
		userid = 60903;
		// A 255-character buffer is preallocated so sk_open has room to write into ls_open_buf.
		ls_open_buf = PBCoreFunctions.Space(255);
		ll_handle = sk_open(userid, ref ls_open_buf);
		if (ll_handle != sk_invalid_handle_value)
		{
			lb_ok = sk_getserial(ll_handle, ref ls_serial, 16);
			if (lb_ok == true)
			{
				// The serial is converted and extended into a product id. That id's length sets
				// how much protected memory to read, plus four characters for the version code.
				ls_serial_ascii = c__gf_conv_assic.gf_conv_assic(ls_serial);
				ls_productid = c__gf_add_productid.gf_add_productid(ls_serial_ascii);
				ll_len = PBCoreFunctions.Len(ls_productid);
				ls_memory = PBCoreFunctions.Space(ll_len + 4L);
				// Example: a 20-character product id gives a 24-character buffer. Characters 1 to
				// 20 are compared with the id, and the last 4 are the version code.
				if (sk_readprotectmemory(ll_handle, (PBLong)gs_rkey, 1, ref ls_memory, (PBInt)(ll_len + (PBLong)4)))
				{
					ls_stored_id = PBCoreFunctions.Mid(ls_memory, 1, ll_len);
					ls_vercode = PBCoreFunctions.Right(ls_memory, 4);
					if (ls_productid == ls_stored_id)
					{
						// gb_trial is only cleared here, so any failure to open, read or match
						// leaves it at its prior value.
						gb_trial = false;
					}
					PBString ls_code = ls_vercode;
					// Each of the five known codes maps to gl_ver 1 to 5, and any other code gives
					// 0. gl_ver changes only when the memory read succeeds.
					if (ls_code == "8425")
					{
						gl_ver = 1L;
					}
					else if (ls_code == "5372")
					{
						gl_ver = 2L;
					}
					else if (ls_code == "6242")
					{
						gl_ver = 3L;
					}
					else if (ls_code == "7528")
					{
						gl_ver = 4L;
					}
					else if (ls_code == "8030")
					{
						gl_ver = 5L;
					}
					else
					{
						gl_ver = 0L;
					}
				}
			}
			else
			{
				PBSystemFunctions.MessageBox("提示", "取得加密狗序列号失败！");
			}
		}
		sk_close(ll_handle);
		// This second read of idle/time replaces the value from the earlier ProfileInt call.
		gl_time = PBCoreFunctions.Long(PBSystemFunctions.ProfileString(gs_path + "\\app.ini", "idle", "time", ""));
		if (gs_english_flag == "n")
		{
			PBSystemFunctions.Open<c__w_main>(ref w_main);
		}
		else
		{
			PBSystemFunctions.Open<c__w_main_en>(ref w_main_en);
		}
		// The splash window closes only after the main window is open.
		PBSystemFunctions.Close(w_splash);
		if (gs_english_flag == "n")
		{
			PBSystemFunctions.Open<c__w_open>(ref w_open);
		}
		else
		{
			PBSystemFunctions.Open<c__w_open_en>(ref w_open_en);
		}
		if (gl_ver != 6 && PBSystemFunctions.Handle(PBSystemFunctions.GetApplication()) > 0L)
		{
			ls_appname = PBSystemFunctions.GetApplication().AppName;
			// A named mutex from the application name detects a second running copy. Error 183
			// after creating it halts the new instance.
			createmutex(0L, 1u, ls_appname);
			if (getlasterror() == 183u)
			{
				PBSystemFunctions.MessageBox("错误", "蓝海进销存旗舰版已运行!");
				GetCurrentApplication().Halt(false);
			}
		}
		// Startup stops if the open window or, later, the login window leaves "C" in
		// message.StringParm.
		ls_parm = message.StringParm;
		if (ls_parm == "C")
		{
			GetCurrentApplication().Halt(false);
		}
		if (gs_english_flag == "n")
		{
			PBSystemFunctions.Open<c__w_login>(ref w_login);
		}
		else
		{
			PBSystemFunctions.Open<c__w_login_en>(ref w_login_en);
		}
		ls_parm = message.StringParm;
		if (ls_parm == "C")
		{
			GetCurrentApplication().Halt(false);
		}
		if (gs_english_flag == "n")
		{
			w_main.of_openwelcome();
		}
		else
		{
			w_main_en.of_openwelcome();
		}
		of_get_systemset();
		if (ls_tip == "1")
		{
			PBSystemFunctions.Open<c__w_tip>(ref w_tip);
		}
		// ldc_null is set to null so the login log entry is written with a null amount.
		ldc_null.SetNull();
		c__gf_write_operlog.gf_write_operlog("登录", "登录", "", ldc_null.ToPBDecimal(-1), "");
	}

	[PBEvent("close")]
	public override void close()
	{
		// Stops any active SQL on the default transaction when the application closes.
		PBSQL.Stop(((PBSessionBase)PBSession.CurrentSession).rtthis, GetCurrentApplication().sqlca);
	}
}
