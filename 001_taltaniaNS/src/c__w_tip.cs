using System.Drawing;
using System.Windows.Forms;
using Sybase.PowerBuilder.Win;

/// <summary>The tip of the day, shown after sign-in when app.ini [application] tip is 1.</summary>
public class c__w_tip : PBWindow
{
	public Label st_tip = new Label { Text = "提示：单据保存后可在查询窗口中按条件查找。", Location = new Point(12, 12), Size = new Size(360, 60) };
	public Button cb_close = new Button { Text = "关闭", Location = new Point(150, 80) };

	public c__w_tip()
	{
		IsResponse = true;
		Text = "每日提示";
		StartPosition = FormStartPosition.CenterScreen;
		ClientSize = new Size(384, 116);
		AcceptButton = cb_close;
		cb_close.Click += (s, e) => PBSystemFunctions.Close(this);
		Controls.AddRange(new Control[] { st_tip, cb_close });
	}
}
