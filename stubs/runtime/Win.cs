// Stand-in of the 4GL runtime (the host program, not rebuilt): the session that runs the application
// with WinForms, windows (Forms; a response window is modal), user objects, and the system functions
// that touch the screen, the ini files and the library list.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Sybase.PowerBuilder.Win
{
	public class PBSession : PBSessionBase
	{
		public static PBSession CurrentSession { get; private set; }
		internal bool Looping;

		/// <summary>Constructs the application (which makes itself current) with its library list.</summary>
		public static PBSession CreateSession(Type applicationType, string libraryList)
		{
			CurrentSession = new PBSession();
			var app = (PBApplication)Activator.CreateInstance(applicationType);
			app.LibraryList = libraryList;
			return CurrentSession;
		}

		/// <summary>Runs create and open, then the message loop until the last window closes or Halt; close
		/// (not after a plain Halt) and destroy end it.</summary>
		public void RunWinForm()
		{
			PBApplication app = PBApplication.CurrentApplication;
			Application.ThreadException += OnThreadException;
			try
			{
				Script(app.create);
				Script(() => app.open(""));
				if (PBWindow.OpenWindows().Any())
				{
					Looping = true;
					Application.Run();
				}
				if (!halted) Script(app.close);
			}
			catch (PBHaltException halt)
			{
				if (halt.Close) Script(app.close);
			}
			finally
			{
				Looping = false;
				Application.ThreadException -= OnThreadException;
				foreach (Form f in PBWindow.OpenWindows().ToList()) f.Dispose();
				Script(app.destroy);
			}
		}

		private bool halted;

		private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			if (e.Exception is PBHaltException halt)
			{
				halted = true;
				if (halt.Close) Script(PBApplication.CurrentApplication.close);
				Application.ExitThread();
			}
			else if (e.Exception is PBRuntimeError) Report(e.Exception);
			else throw e.Exception;
		}

		/// <summary>Runs one event script; a runtime error ends the script, not the program.</summary>
		internal static void Script(Action script)
		{
			try { script(); }
			catch (PBRuntimeError e) { Report(e); }
		}

		private static void Report(Exception e)
		{
			Console.Error.WriteLine(e.Message);
			MessageBox.Show(e.Message, "Runtime Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	public class PBDataStore : Sybase.PowerBuilder.PBDataStore { }

	public enum PBIcon { Exclamation }

	public class PBIconValue
	{
		public PBIconValue(PBIcon icon) { }
	}

	/// <summary>A window. A response window is modal: Open returns when it closes.</summary>
	public class PBWindow : Form
	{
		public bool IsResponse;

		internal static System.Collections.Generic.IEnumerable<Form> OpenWindows()
			=> Application.OpenForms.Cast<Form>().Where(f => f is PBWindow && !f.IsDisposed).ToList();

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			var session = PBSession.CurrentSession;
			if (session != null && session.Looping && !PBWindow.OpenWindows().Any(f => f != this && f.Visible))
				Application.ExitThread();
		}
	}

	/// <summary>A control the program drags and drops; it is its own WinForms control.</summary>
	public class PBDragObject : UserControl
	{
		public Control GetControl() => this;
	}

	/// <summary>A user object: its events are methods marked with PBEvent.</summary>
	public class PBUserObject : PBDragObject
	{
		/// <summary>Calls the event of that name (case ignored) with the arguments: 1, or -1 when there is none.</summary>
		public PBInt TriggerEvent(PBString name, params object[] args)
		{
			MethodInfo m = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(x => x.GetCustomAttribute<PBEventAttribute>() is PBEventAttribute a
					&& string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase) && x.GetParameters().Length == args.Length);
			if (m == null) return (short)-1;
			m.Invoke(this, args);
			return (short)1;
		}
	}

	public class PBSystemFunctions
	{
		public static PBInt GetEnvironment<T>(ref T env) where T : PBEnvironment
		{
			var screen = Screen.PrimaryScreen.Bounds;
			env.ScreenWidth = screen.Width;
			env.ScreenHeight = screen.Height;
			return (short)1;
		}

		public static PBInt MessageBox(PBString title, PBString text)
			=> (short)(int)System.Windows.Forms.MessageBox.Show(text, title);

		public static PBInt MessageBox(PBString title, PBString text, PBIconValue icon)
			=> (short)(int)System.Windows.Forms.MessageBox.Show(text, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

		/// <summary>Opens the window held in the variable, creating it when it is not open.</summary>
		public static PBInt Open<T>(ref T window) where T : PBWindow, new()
		{
			if (window == null || window.IsDisposed) window = new T();
			if (window.IsResponse) window.ShowDialog();
			else window.Show();
			return (short)1;
		}

		/// <summary>Opens a sheet inside an MDI frame window.</summary>
		public static PBInt OpenSheet<T>(ref T sheet, PBWindow frame) where T : PBWindow, new()
		{
			if (sheet == null || sheet.IsDisposed) sheet = new T();
			sheet.MdiParent = frame;
			sheet.Show();
			return (short)1;
		}

		public static PBInt Close(PBWindow window)
		{
			if (window == null || window.IsDisposed) return (short)-1;
			window.Close();
			return (short)1;
		}

		/// <summary>Closes a response window; the value lands in Message.StringParm.</summary>
		public static PBInt CloseWithReturn(PBWindow window, PBString value)
		{
			PBApplication.CurrentApplication.Message.StringParm = value;
			return Close(window);
		}

		public static PBString GetCurrentDirectory() => Directory.GetCurrentDirectory();

		public static PBInt ProfileInt(PBString file, PBString section, PBString key, PBInt defaultValue)
			=> short.TryParse(Profile(file, section, key), out short v) ? v : (short)defaultValue;

		public static PBString ProfileString(PBString file, PBString section, PBString key, PBString defaultValue)
			=> Profile(file, section, key) ?? defaultValue;

		/// <summary>The value of key in [section] of an ini file, or null.</summary>
		private static string Profile(string file, string section, string key)
		{
			string path = Sybase.PowerBuilder.PBSystemFunctions.LocalPath(file);
			if (!File.Exists(path)) return null;
			bool inSection = false;
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				if (line.StartsWith("["))
					inSection = string.Equals(line.Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase);
				else if (inSection && line.IndexOf('=') > 0
					&& string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
					return line.Substring(line.IndexOf('=') + 1).Trim();
			}
			return null;
		}

		/// <summary>The running application's handle: its process id.</summary>
		public static PBLong Handle(PBApplication app) => System.Diagnostics.Process.GetCurrentProcess().Id;

		public static PBApplication GetApplication() => PBApplication.CurrentApplication;

		public static PBString GetLibraryList() => PBApplication.CurrentApplication.LibraryList;
	}
}
