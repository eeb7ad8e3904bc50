// The program's own types on the start path, declared as far as the compile needs.
using Sybase.PowerBuilder; using Sybase.PowerBuilder.Win;
public class c__w_main : PBWindow { public void of_openwelcome(){} }
public class c__w_main_en : c__w_main { }
public class c__w_splash : PBWindow { }
public class c__w_open : PBWindow { }
public class c__w_open_en : c__w_open { }
public class c__w_login : PBWindow { }
public class c__w_login_en : c__w_login { }
public class c__w_tip : PBWindow { }
public class c__w_welcome : PBWindow { }
public class c__w_welcome_en : c__w_welcome { }
public class c__u_win32api { }
public class c__sk_init_data { public PBLong cbsize, keymode, sdkversion; public static explicit operator c__sk_init_data_ansi(c__sk_init_data d)=>default; public static explicit operator c__sk_init_data(c__sk_init_data_ansi d)=>null;}
public struct c__sk_init_data_ansi {}
public class c__s_checkdata2 { public static explicit operator c__s_checkdata2_unicode(c__s_checkdata2 d)=>default; public static explicit operator c__s_checkdata2(c__s_checkdata2_unicode d)=>null;}
public struct c__s_checkdata2_unicode {}
public class c__gf_conv_assic { public static PBString gf_conv_assic(PBString s)=>s; }
public class c__gf_add_productid { public static PBString gf_add_productid(PBString s)=>s; }
public class c__gf_write_operlog { public static void gf_write_operlog(PBString a,PBString b,PBString c,PBDecimal d,PBString e){} }
