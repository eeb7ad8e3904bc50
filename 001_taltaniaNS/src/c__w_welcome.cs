/*
 * Shows a sheet that greets the signed-in user by name; the English variant inherits it unchanged.
 */
using System.Drawing;
using System.Windows.Forms;
using Sybase.PowerBuilder.Win;

/// <summary>The welcome sheet: greets the user who signed in.</summary>
public class c__w_welcome : PBWindow
{
	public Label st_welcome = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

	public c__w_welcome()
	{
		Text = "欢迎";
		// The name is read once, when the window is built.
		st_welcome.Text = "欢迎您，" + c__taltania.GetCurrentApplication().gs_username + "！";
		Controls.Add(st_welcome);
	}
}

public class c__w_welcome_en : c__w_welcome { }
