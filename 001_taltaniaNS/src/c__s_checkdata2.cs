using System.Runtime.InteropServices;

/// <summary>The structure QuerysChip fills; the program reads none of its fields.</summary>
public class c__s_checkdata2
{
	public static explicit operator c__s_checkdata2_unicode(c__s_checkdata2 d) => new c__s_checkdata2_unicode();

	public static explicit operator c__s_checkdata2(c__s_checkdata2_unicode d) => new c__s_checkdata2();
}

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct c__s_checkdata2_unicode
{
}
