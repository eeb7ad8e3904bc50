using System.Text;
using Sybase.PowerBuilder;

/// <summary>The key's serial as text: each character's code as two hexadecimal digits.</summary>
public class c__gf_conv_assic
{
	public static PBString gf_conv_assic(PBString as_serial)
	{
		var ls_ascii = new StringBuilder();
		foreach (char c in as_serial.Value ?? "") ls_ascii.Append(((int)c & 0xFF).ToString("X2"));
		return ls_ascii.ToString();
	}
}
