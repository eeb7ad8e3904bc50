/*
 * Modal sign-in window: on OK it trims the typed id, looks it up in the users table and compares
 * the stored password with the typed text exactly. Only on a match does it copy the id, name and
 * password into the application's gs_userid, gs_username and gs_password and close with "O"; any
 * failed check shows a message and leaves the window open.
 */
using System.Drawing;
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.DB;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

/// <summary>Sign-in: the user id and password are checked against the users table. Cancel returns "C".</summary>
public class c__w_login : PBWindow
{
	public TextBox sle_userid = new TextBox { Location = new Point(90, 20), Width = 180 };
	public TextBox sle_password = new TextBox { Location = new Point(90, 50), Width = 180, UseSystemPasswordChar = true };
	public Button cb_ok = new Button { Text = "登录", Location = new Point(90, 90) };
	public Button cb_cancel = new Button { Text = "取消", Location = new Point(180, 90) };

	public c__w_login()
	{
		IsResponse = true;
		// Closed any other way than OK, it answers as Cancel does.
		c__taltania.GetCurrentApplication().message.StringParm = "C";
		Text = "用户登录";
		StartPosition = FormStartPosition.CenterScreen;
		ClientSize = new Size(300, 130);
		// Prefilled from gs_userid, which a successful OK overwrites, so the last signed-in id
		// appears the next time.
		sle_userid.Text = c__taltania.GetCurrentApplication().gs_userid;
		AcceptButton = cb_ok;
		CancelButton = cb_cancel;
		cb_ok.Click += (s, e) => clicked_ok();
		cb_cancel.Click += (s, e) => PBSystemFunctions.CloseWithReturn(this, "C");
		Controls.AddRange(new Control[] {
			new Label { Text = "用户编号：", Location = new Point(12, 23), AutoSize = true }, sle_userid,
			new Label { Text = "密码：", Location = new Point(12, 53), AutoSize = true }, sle_password, cb_ok, cb_cancel });
	}

	private void clicked_ok()
	{
		c__taltania app = c__taltania.GetCurrentApplication();
		string ls_userid = sle_userid.Text.Trim();
		if (ls_userid == "")
		{
			PBSystemFunctions.MessageBox("提示", "请输入用户编号！");
			return;
		}
		object[] row = PBSQL.Select(((PBSessionBase)PBSession.CurrentSession).rtthis, app.sqlca,
			"SELECT user_name, password FROM users WHERE user_id = ?", ls_userid);
		// A missing row and a wrong password give the same message; a null stored password counts
		// as empty, so an empty entry matches it.
		if (row == null || (row[1] as string ?? "") != sle_password.Text)
		{
			PBSystemFunctions.MessageBox("提示", "用户编号或密码错误！");
			return;
		}
		app.gs_userid = ls_userid;
		app.gs_username = row[0] as string;
		app.gs_password = sle_password.Text;
		PBSystemFunctions.CloseWithReturn(this, "O");
	}
}

public class c__w_login_en : c__w_login { }
