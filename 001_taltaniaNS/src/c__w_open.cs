/*
 * Modal window that prefills the database entry from the database key of app.ini's [database]
 * section under gs_path. On OK it stores the trimmed entry in gs_database, points sqlca.Database
 * at it and connects, closing with "O" only if SQLCode comes back 0.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.DB;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

/// <summary>Opens the database named in app.ini [database] into sqlca. Cancel returns "C".</summary>
public class c__w_open : PBWindow
{
	public TextBox sle_database = new TextBox { Location = new Point(90, 20), Width = 260 };
	public Button cb_ok = new Button { Text = "确定", Location = new Point(110, 60) };
	public Button cb_cancel = new Button { Text = "取消", Location = new Point(200, 60) };

	public c__w_open()
	{
		c__taltania app = c__taltania.GetCurrentApplication();
		IsResponse = true;
		// Closed any other way than OK, it answers as Cancel does.
		c__taltania.GetCurrentApplication().message.StringParm = "C";
		Text = "打开帐套";
		StartPosition = FormStartPosition.CenterScreen;
		ClientSize = new Size(370, 100);
		sle_database.Text = PBSystemFunctions.ProfileString(app.gs_path + "\\app.ini", "database", "database", "");
		AcceptButton = cb_ok;
		CancelButton = cb_cancel;
		cb_ok.Click += (s, e) => clicked_ok();
		cb_cancel.Click += (s, e) => PBSystemFunctions.CloseWithReturn(this, "C");
		Controls.AddRange(new Control[] { new Label { Text = "数据库：", Location = new Point(12, 23), AutoSize = true }, sle_database, cb_ok, cb_cancel });
	}

	private void clicked_ok()
	{
		c__taltania app = c__taltania.GetCurrentApplication();
		app.gs_database = sle_database.Text.Trim();
		// A relative entry is joined to gs_path, e.g. gs_path C:\app with entry data.db gives
		// C:\app\data.db; a rooted path is used as typed.
		app.sqlca.Database = Path.IsPathRooted(app.gs_database) ? app.gs_database : app.gs_path + "\\" + app.gs_database;
		PBSQL.Connect(((PBSessionBase)PBSession.CurrentSession).rtthis, app.sqlca);
		// On failure the window stays open showing SQLErrText, though gs_database already holds
		// the attempted entry.
		if (app.sqlca.SQLCode != 0)
		{
			PBSystemFunctions.MessageBox("提示", "连接数据库失败：" + app.sqlca.SQLErrText);
			return;
		}
		PBSystemFunctions.CloseWithReturn(this, "O");
	}
}

public class c__w_open_en : c__w_open { }
