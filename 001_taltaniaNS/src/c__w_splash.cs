/*
 * Shows a borderless white window centred on screen, with the application's data name and version
 * on two lines. The application's open event opens it at startup and closes it once the main
 * window is open.
 */
using System.Drawing;
using System.Windows.Forms;
using Sybase.PowerBuilder.Win;

/// <summary>The splash shown while the program starts: its name and version.</summary>
public class c__w_splash : PBWindow
{
	public c__w_splash()
	{
		c__taltania app = c__taltania.GetCurrentApplication();
		FormBorderStyle = FormBorderStyle.None;
		StartPosition = FormStartPosition.CenterScreen;
		Size = new Size(400, 200);
		BackColor = Color.White;
		// The label fills the window and is centred both ways, so both lines stay in the middle at
		// 16 points in the window's font family.
		Controls.Add(new Label { Text = app.gs_dataname + "\n" + app.gs_ver, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 16) });
	}
}
