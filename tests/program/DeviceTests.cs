/*
 * Calls the program's device wrappers on c__taltania as its scripts would, with no licence key or
 * chip key attached. It checks the value each call returns and what each leaves in the buffers
 * passed by reference. It also runs the wrappers in a separate AppDomain where the libraries
 * cannot be found, checking that each failure names its library. Finally it checks how of_add_pbl
 * changes the library list depending on which libraries exist in gs_path.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Sybase.PowerBuilder;
using Xunit;

namespace Tests
{
	/// <summary>The program's wrappers of the device libraries (J4-J9), called as its scripts call them,
	/// and its library list (J3).</summary>
	public class DeviceTests
	{
		[Fact]
		public void LicenceKeyIsNotAttachedSoTheHandleIsInvalid()
		{
			// sk_init is expected to succeed and leave the given fields as they were.
			var init = new c__sk_init_data { cbsize = 32, keymode = c__taltania.km_hid, sdkversion = 1 };
			Assert.True(c__taltania.sk_init_c__sk_init_data(ref init));
			Assert.Equal(new[] { 32, 1, 1 }, new int[] { init.cbsize, init.keymode, init.sdkversion });

			// A 255-space buffer is passed as a script would; the failed open returns the invalid
			// handle and leaves the buffer unchanged.
			PBString buffer = new string(' ', 255);
			Assert.Equal((int)c__taltania.sk_invalid_handle_value, (int)c__taltania.sk_open(60903, ref buffer));
			Assert.Equal(new string(' ', 255), (string)buffer);

			// 7 is a marker: a failed call must not overwrite the size.
			PBLong size = 7;
			Assert.False(c__taltania.sk_getprotectsize(c__taltania.sk_invalid_handle_value, ref size));
			Assert.Equal(7, (int)size);
		}

		[Fact]
		public void ChipKeyIsNotAttachedAndEnumerationFindsNone()
		{
			PBString path = new string(' ', 64);
			// The failed open returns all bits set, which equals invalid_handle_value.
			Assert.Equal(4294967295u, (uint)c__taltania.openschip(1, ref path));
			Assert.Equal((uint)c__taltania.invalid_handle_value, (uint)c__taltania.openschip(1, ref path));

			PBULong context = 0;
			// Creating the context succeeds with a nonzero handle, yet the first opennextschip
			// finds no chip and the path stays blank; the context is still closed.
			Assert.Equal(1u, (uint)c__taltania.crateenumschipcontext(ref context, 1));
			Assert.NotEqual(0u, (uint)context);
			Assert.Equal(4294967295u, (uint)c__taltania.opennextschip(context, ref path));
			Assert.Equal(new string(' ', 64), (string)path);
			c__taltania.closeenumschipcontext(context);

			// Markers again: the failed read must leave password and value at 5 and 9.
			PBULong password = 5, value = 9;
			Assert.False(c__taltania.readschipmem(c__taltania.invalid_handle_value, ref password, 0, ref value));
			Assert.Equal(new uint[] { 5, 9 }, new uint[] { password, value });
		}

		[Fact]
		public void SmsGoesToTheOutboxAndTheTimeComesBack()
		{
			string outbox = Path.GetFullPath("sms_outbox.txt");
			// Remembers the outbox length, or -1 if the file is absent, so that only the appended
			// bytes are checked and the file is restored afterwards: deleted if new, cut back to
			// its old length otherwise.
			long before = File.Exists(outbox) ? new FileInfo(outbox).Length : -1;
			try
			{
				PBString time = new string(' ', 19);
				// Status 0 is the expected result, and the 19-character buffer receives the
				// sending time.
				PBString status = c__taltania.sendsms("uid", "pwd", "13800138000", "您的货已发出", "", ref time);
				Assert.Equal("0", (string)status);
				Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", (string)time);

				byte[] all = File.ReadAllBytes(outbox);
				int from = (int)Math.Max(0, before);
				// Each message is one UTF-8 line: number, tab, text, newline.
				Assert.Equal("13800138000\t您的货已发出\n", Encoding.UTF8.GetString(all, from, all.Length - from));
			}
			finally
			{
				if (before < 0) File.Delete(outbox);
				else using (var f = new FileStream(outbox, FileMode.Open)) f.SetLength(before);
			}
		}

		[Fact]
		public void CashRegisterAndModemCallsSucceed()
		{
			Assert.Equal(1, (short)c__taltania.setbaud(1, 9600));
			Assert.Equal(1, (short)c__taltania.ecrcomm(1, "开钱箱", "ER-250", 0));
			Assert.Equal(1, (short)c__taltania.initmodem("ATZ"));
			Assert.Equal(1, (short)c__taltania.dial("13800138000"));
			Assert.Equal(1, (short)c__taltania.ringoff());
		}

		[Fact]
		public void TelephoneLineIsOneIdleDevice()
		{
			// One telephone device; mode 2 reads back as 2 and is set back to 0 before dialling.
			Assert.Equal(1, (int)c__taltania.devcount_tel());
			Assert.Equal(1, (int)c__taltania.begin_tel(1, 0));
			Assert.Equal("", (string)c__taltania.getnumber_tel(1));
			Assert.False(c__taltania.isring_tel(1));
			Assert.True(c__taltania.plugin_tel(1));
			Assert.True(c__taltania.changedevmode_tel(1, 2));
			Assert.Equal(2, (int)c__taltania.getdevmode_tel(1));
			Assert.True(c__taltania.changedevmode_tel(1, 0));
			Assert.Equal(1, (int)c__taltania.dial_tel(1, "8888"));
			Assert.Equal(1, (int)c__taltania.end_tel(1));
		}

		[Fact]
		public void WideCharToMultiByteGivesOneCharacterPerByte()
		{
			PBString wide = "中文", multi = new string(' ', 8), defchar = "*";
			PBBoolean used = true;
			// With code page 936 the two wide characters give four bytes, each returned as one
			// character of multi, and the wide input is unchanged.
			Assert.Equal(4, (short)c__taltania.widechartomultibyte(936, 0, ref wide, 2, ref multi, 8, ref defchar, ref used));
			Assert.Equal("\u00D6\u00D0\u00CE\u00C4", (string)multi);
			Assert.Equal("中文", (string)wide);
			Assert.False(used);

			wide = "中\u0E01";
			multi = new string(' ', 8);
			Assert.Equal(3, (short)c__taltania.widechartomultibyte(936, 0, ref wide, 2, ref multi, 8, ref defchar, ref used));
			Assert.Equal("\u00D6\u00D0*", (string)multi);
			Assert.True(used);
		}

		[Fact]
		public void MissingLibraryRaisesTheRuntimeErrorNamingIt()
		{
			// The program and the assemblies beside it (these tests among them), without the libraries and
			// without the config mapping them: loaded from here, the program finds no library.
			string dir = TempFolder();
			string from = Path.GetDirectoryName(typeof(c__taltania).Assembly.Location);
			foreach (string file in Directory.GetFiles(from, "*.dll").Append(Path.Combine(from, "taltania.exe")))
				File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
			// ApplicationBase points the new domain at the copy, so the program loads from there
			// and its library lookups start there.
			AppDomain domain = AppDomain.CreateDomain("nolibraries", null, new AppDomainSetup { ApplicationBase = dir });
			try
			{
				// WithoutLibraries derives from MarshalByRefObject, so Errors runs inside the new
				// domain and only its string array comes back.
				var calls = (WithoutLibraries)domain.CreateInstanceAndUnwrap(typeof(WithoutLibraries).Assembly.FullName, typeof(WithoutLibraries).FullName);
				string[] errors = calls.Errors();
				string[] names = { "skrtl.dll", "libjcp.dll", "winsms.dll", "lfpos.dll", "SANDU.DLL" };
				// Errors and names line up by position: each message must contain the name of the
				// library its call needed, and the text no error would fail this.
				Assert.All(names.Zip(errors, (n, e) => (n, e)), p => Assert.Contains(p.n, p.e));
			}
			finally
			{
				// Unloads the domain before the folder is deleted, since its assemblies were
				// loaded from there.
				AppDomain.Unload(domain);
				Directory.Delete(dir, true);
			}
		}

		/// <summary>Calls one wrapper of each library in a domain where the libraries cannot be found. Not kernel32:
		/// Mono's own config maps kernel32.dll into the process itself, so there it is never missing.</summary>
		public class WithoutLibraries : MarshalByRefObject
		{
			/// <summary>
			/// Runs each call in turn and returns its PBRuntimeError message, or no error if the
			/// call returned; the order matches the names list in the test.
			/// </summary>
			public string[] Errors()
			{
				PBString s = " ";
				Action[] calls =
				{
					() => c__taltania.sk_open(1, ref s),
					() => c__taltania.openschip(1, ref s),
					() => c__taltania.sendsms("", "", "", "", "", ref s),
					() => c__taltania.ringoff(),
					() => c__taltania.isring_tel(1),
				};
				return calls.Select(call =>
				{
					try { call(); return "no error"; }
					catch (PBRuntimeError e) { return e.Message; }
				}).ToArray();
			}
		}

		[Fact]
		public void LibraryListGetsReportAndFaceFromTheProgramFolder()
		{
			string dir = TempFolder();
			// Both report.pbl and face.pbl exist, so of_add_pbl should add them.
			File.WriteAllText(Path.Combine(dir, "report.pbl"), "");
			File.WriteAllText(Path.Combine(dir, "face.pbl"), "");
			var app = new c__taltania { gs_path = dir };
			try
			{
				Assert.Empty(Ui.Run(app.of_add_pbl, Ui.CloseMessageBox));
				// The expected list starts with a comma, then report.pbl and then face.pbl, each
				// with the full folder path.
				Assert.Equal("," + dir + @"\report.pbl," + dir + @"\face.pbl", (string)Sybase.PowerBuilder.Win.PBSystemFunctions.GetLibraryList());
			}
			finally { Directory.Delete(dir, true); }
		}

		[Fact]
		public void LibraryListStaysAndTheUserIsToldWhenALibraryIsMissing()
		{
			string dir = TempFolder();
			File.WriteAllText(Path.Combine(dir, "report.pbl"), "");
			var app = new c__taltania { gs_path = dir };
			try
			{
				string before = Sybase.PowerBuilder.Win.PBSystemFunctions.GetLibraryList();
				var shown = Ui.Run(app.of_add_pbl, Ui.CloseMessageBox);
				// With face.pbl absent, exactly one message is expected, whose text after the last
				// colon is the expected title, and the library list must stay as it was.
				Assert.Equal("提示", Assert.Single(shown).Split(':').Last());
				Assert.Equal(before, (string)Sybase.PowerBuilder.Win.PBSystemFunctions.GetLibraryList());
			}
			finally { Directory.Delete(dir, true); }
		}

		static string TempFolder()
		{
			// A unique folder per call, so tests never share files; callers delete it.
			string dir = Path.Combine(Path.GetTempPath(), "devicetests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}
	}
}
