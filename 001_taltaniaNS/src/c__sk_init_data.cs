using System.Runtime.InteropServices;
using Sybase.PowerBuilder;

/// <summary>The structure SK_Init takes: its size, the key mode and the SDK version.</summary>
public class c__sk_init_data
{
	public PBLong cbsize = 0;
	public PBLong keymode = 0;
	public PBLong sdkversion = 0;

	public static explicit operator c__sk_init_data_ansi(c__sk_init_data d)
		=> new c__sk_init_data_ansi { cbsize = d.cbsize, keymode = d.keymode, sdkversion = d.sdkversion };

	public static explicit operator c__sk_init_data(c__sk_init_data_ansi d)
		=> new c__sk_init_data { cbsize = d.cbsize, keymode = d.keymode, sdkversion = d.sdkversion };
}

/// <summary>c__sk_init_data as the library reads it: cbsize says it is 32 bytes.</summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Size = 32)]
public struct c__sk_init_data_ansi
{
	public int cbsize;
	public int keymode;
	public int sdkversion;
}
