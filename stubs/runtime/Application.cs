// Stand-in of the 4GL runtime (the host program, not rebuilt): the application object, the system
// objects it creates, the core system functions and the runtime error.
using System;
using System.Globalization;
using System.Reflection;

namespace Sybase.PowerBuilder
{
	public class PBMessage
	{
		/// <summary>The string a response window returns, read by the script that opened it.</summary>
		public PBString StringParm = PBString.DefaultValue;
	}

	public class PBError { }
	public class PBDynamicDescriptionArea { }
	public class PBDynamicStagingArea { }

	public class PBEnvironment
	{
		public int ScreenWidth;
		public int ScreenHeight;
	}

	/// <summary>A runtime error: it ends the running script.</summary>
	public class PBRuntimeError : Exception
	{
		public PBRuntimeError(string message) : base(message) { }

		public static void Throw(RuntimeErrorCode code, params object[] args)
		{
			string what = code == RuntimeErrorCode.DllNotFound ? "Error opening DLL library" : "Error calling external function";
			throw new PBRuntimeError(what + " " + string.Join(" ", args));
		}
	}

	/// <summary>Thrown by Halt so that nothing after it runs; the session ends the program on it.</summary>
	public class PBHaltException : Exception
	{
		public PBHaltException(bool close) { Close = close; }
		public bool Close { get; }
	}

	public interface IPBSession
	{
		void DestroyObject(object o);
	}

	public class PBSessionBase : IPBSession
	{
		public static bool HasPBExtensions;
		public static Assembly MainAssembly;
		/// <summary>The running script's context, handed to the embedded SQL calls.</summary>
		public object rtthis = new object();

		public object CreateInstance(Type type) => Activator.CreateInstance(type);

		public void DestroyObject(object o) => (o as IDisposable)?.Dispose();
	}

	public class PBApplication
	{
		public static PBApplication CurrentApplication { get; private set; }
		public static string AppIcon;
		public static string ApplicationName;
		public PBString AppName = PBString.DefaultValue;

		public virtual PBError Error => null;
		public virtual PBMessage Message => null;

		/// <summary>Makes this the current application; the generated constructor calls it.</summary>
		protected void _init() { CurrentApplication = this; }

		public object CreateInstance(Type type) => Activator.CreateInstance(type);

		/// <summary>The library search list; SetLibraryList changes it (see PBSession).</summary>
		internal string LibraryList = "";

		/// <summary>Replaces the library list. Returns 1, or -1 (the list stays) when a library it adds is not a file.</summary>
		public PBInt SetLibraryList(PBString list)
		{
			var old = LibraryList.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string lib in list.Value.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (Array.IndexOf(old, lib) < 0 && !System.IO.File.Exists(PBSystemFunctions.LocalPath(lib)))
					return (short)-1;
			}
			LibraryList = list;
			return (short)1;
		}

		/// <summary>Ends the program: nothing after it runs. With close, the close event runs first.</summary>
		public void Halt(bool close) => throw new PBHaltException(close);

		public virtual void open(PBString commandline) { }
		public virtual void close() { }
		public virtual void create() { }
		public virtual void destroy() { }
	}

	public class PBSystemFunctions
	{
		public static PBString Space(PBLong n) => new string(' ', Math.Max(0, (int)n));
		public static PBString String(PBString s) => s;
		public static PBLong Len(PBString s) => s.Length;
		public static PBString Mid(PBString s, PBLong start, PBLong length)
		{
			string v = s.Value ?? "";
			int from = Math.Min(Math.Max(0, start - 1), v.Length);
			return v.Substring(from, Math.Min(Math.Max(0, (int)length), v.Length - from));
		}
		public static PBString Right(PBString s, PBLong n)
		{
			string v = s.Value ?? "";
			return v.Substring(Math.Max(0, v.Length - n));
		}
		/// <summary>The number in the text, or 0 when it is not one.</summary>
		public static PBLong Long(PBString s) => int.TryParse((s.Value ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;

		/// <summary>A path as the program writes it (backslashes) for this machine.</summary>
		internal static string LocalPath(string path) => path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
	}
}
