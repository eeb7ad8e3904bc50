/*
 * Runs the program's static Main through reflection inside a fresh temporary directory that holds
 * copies of app.ini and taltania.db, and answers each window it raises through a callback passed
 * to Ui.Run. The constructor points the working directory and TMPDIR at that copy, and Dispose
 * puts both back. The tests then compare the recorded list of "type:title" entries and check the
 * settings, the user name and the operlog rows the run leaves behind, querying the copied database
 * directly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Sybase.PowerBuilder.DB;
using Xunit;

namespace Tests
{
	/// <summary>The program's start (Main, create, open) and close, with its windows answered.</summary>
	public class StartTests : IDisposable
	{
		/// <summary>
		/// A new directory name is made for every test instance, so no test sees another's database
		/// or mutex.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Field initialisers run before the constructor body, so these two fields hold the values
		/// from before the redirection that Dispose restores.
		/// </summary>
		private readonly string previous = Directory.GetCurrentDirectory();
		private readonly string tmpdir = Environment.GetEnvironmentVariable("TMPDIR");

		public StartTests()
		{
			Directory.CreateDirectory(dir);
			// Both files come from the test assembly's base directory and must be present there,
			// or File.Copy throws before any test runs.
			foreach (string f in new[] { "app.ini", "taltania.db" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(dir, f));
			// The single-instance mutex lives in TMPDIR: each start here has its own.
			Environment.SetEnvironmentVariable("TMPDIR", dir);
			// From here on, relative paths the program opens resolve inside the temporary copy.
			Directory.SetCurrentDirectory(dir);
		}

		public void Dispose()
		{
			Directory.SetCurrentDirectory(previous);
			Environment.SetEnvironmentVariable("TMPDIR", tmpdir);
			// The recursive delete also removes whatever the run wrote beside the copied files.
			Directory.Delete(dir, true);
		}

		/// <summary>
		/// Main is static and non-public, so it is reached by reflection and invoked with no
		/// arguments.
		/// </summary>
		private static System.Collections.Generic.List<string> Start(Func<Form, bool> answer)
			=> Ui.Run(() => typeof(c__taltania).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null), answer);

		/// <summary>
		/// Each call opens its own connection to the copied database and returns the first column
		/// of the first row, or null for a statement that yields no rows, such as the UPDATE below.
		/// </summary>
		private object Sql(string sql)
		{
			using (var c = new SqliteConnection("Data Source=" + Path.Combine(dir, "taltania.db")))
			{
				c.Open();
				using (var cmd = new SqliteCommand(sql, c)) return cmd.ExecuteScalar();
			}
		}

		/// <summary>
		/// Any other form returns false, so the || chains in the callbacks go on to their next
		/// check.
		/// </summary>
		private static bool Open(Form f) => f is c__w_open w && Click(w.cb_ok);

		private static bool Click(Button b) { b.PerformClick(); return true; }

		private static bool Close(Form f) { f.Close(); return true; }

		[Fact]
		public void StartSignsInReadsTheSettingsLogsAndCloseDisconnects()
		{
			// Every setting gets a known value before start, so the check below can follow each
			// column to its global: for example two_unit 'y' becomes gb_two_unit true, while
			// bprice_taxflag 'n' stays the string "n".
			Sql("UPDATE based_system_set SET price_num = 3, qty_num = 1, price_manager = '2', price_rate = 0.15, pt_tax = 4, zz_tax = 13, cus_limit = '1', printline = 9, out_price = '1', sale_price = '2', two_unit = 'y', manager_validdate = 'n', allow_nill = 'n', bprice_taxflag = 'n', price_taxflag = 'n', show_wprice = 'n'");
			c__taltania app = null;
			bool tipDone = false;
			var seen = Start(f =>
			{
				if (Open(f) || Ui.CloseMessageBox(f)) return true;
				if (f is c__w_login login)
				{
					login.sle_userid.Text = "super";
					return Click(login.cb_ok);
				}
				if (f is c__w_tip tip)
				{
					// The application object is taken while the program is still running, so the
					// checks can read it after Main returns.
					app = c__taltania.GetCurrentApplication();
					tipDone = true;
					return Click(tip.cb_close);
				}
				// The main window is closed only after the tip has been answered.
				if (f is c__w_main main && tipDone) { main.Close(); return true; }
				return f is c__w_welcome;
			});
			Assert.Equal(new[] { "c__w_open:打开帐套", "c__w_login:用户登录", "c__w_welcome:欢迎", "c__w_tip:每日提示", "c__w_main:世纪之星进销存" }, seen);
			Assert.Equal("超级用户", (string)app.gs_username);
			Assert.Equal(new object[] { 3, 1, "2", 0.15m, 4m, 13m, "1", 9, "1", "2", true, false, false, "n", "n", false },
				new object[] { (int)(short)app.gi_price_num, (int)(short)app.gi_qty_num, (string)app.gs_price_manager, app.gf_price_rate.Value,
					app.gf_pt_tax.Value, app.gf_zz_tax.Value, (string)app.gs_cuslimit, (int)(short)app.gi_printline, (string)app.gs_outprice,
					(string)app.gs_saleprice, (bool)app.gb_two_unit, (bool)app.gb_manager_validdate, (bool)app.gb_allow_nill,
					(string)app.gs_bprice_taxflag, (string)app.gs_price_taxflag, (bool)app.gb_show_wprice });
			Assert.True(app.gb_trial);
			Assert.Equal(0, (int)app.gl_ver);
			// Exactly one row is expected, for the sign-in by super.
			Assert.Equal("super|登录|登录", Sql("SELECT group_concat(user_id || '|' || oper_type || '|' || action) FROM operlog"));
			// Closed: sqlca no longer reaches the database.
			Assert.Null(PBSQL.Select(null, app.sqlca, "SELECT 1"));
			Assert.Equal(-1, (int)app.sqlca.SQLCode);
		}

		[Fact]
		public void SignInRefusesAnEmptyUserIdAndAWrongPasswordAndCancelEnds()
		{
			var seen = Start(f =>
			{
				if (Open(f) || Ui.CloseMessageBox(f)) return true;
				// The login window does all the work here; every other unhandled form gets false.
				if (!(f is c__w_login login)) return false;
				login.sle_userid.Text = "";
				login.cb_ok.PerformClick();
				login.sle_userid.Text = "super";
				login.sle_password.Text = "wrong";
				login.cb_ok.PerformClick();
				// The empty id and the wrong password each raise one message box, and Cancel then
				// ends the run without signing in.
				return Click(login.cb_cancel);
			});
			Assert.Equal(new[] { "c__w_open:打开帐套", "MessageBoxForm:提示", "MessageBoxForm:提示", "c__w_login:用户登录" }, seen);
			// The typed name is still held even though sign-in was refused, and no log row is
			// written.
			Assert.Equal("super", (string)c__taltania.GetCurrentApplication().gs_username);
			Assert.Equal(0L, Sql("SELECT count(*) FROM operlog"));
		}

		[Fact]
		public void ClosingTheOpenWindowEndsTheProgramBeforeSignIn()
		{
			// Closed by its close box, not by Cancel: it answers as Cancel does.
			var seen = Start(f => f is c__w_open w ? Close(w) : f is c__w_login l && Close(l));
			Assert.Equal(new[] { "c__w_open:打开帐套" }, seen);
		}

		[Fact]
		public void ASecondCopySaysItIsAlreadyRunningAndEnds()
		{
			// Creating the named mutex first, in the redirected TMPDIR, makes the start find
			// another copy; the error box follows the open window and no login appears.
			c__taltania.createmutex(0, 1u, "taltania");
			var seen = Start(f => Open(f) || Ui.CloseMessageBox(f) || f is c__w_login l && Close(l));
			Assert.Equal(new[] { "c__w_open:打开帐套", "MessageBoxForm:错误" }, seen);
		}
	}
}
