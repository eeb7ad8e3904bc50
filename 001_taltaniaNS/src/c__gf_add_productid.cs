using Sybase.PowerBuilder;

/// <summary>The product ID that a key with this serial carries: the application's name and the serial.</summary>
public class c__gf_add_productid
{
	public static PBString gf_add_productid(PBString as_serial)
	{
		return c__taltania.GetCurrentApplication().AppName + "-" + as_serial;
	}
}
