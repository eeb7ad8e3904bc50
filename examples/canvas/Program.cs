// Example of 003_PBCanvas: the host's part only. A window holds a user object; PBDraw.PBPaint puts the
// drawing surface on it, and the user object's events print what the surface passes them.
using System;
using System.Windows.Forms;
using PBCanvas;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;

namespace CanvasExample
{
	public class u_canvas : PBUserObject
	{
		[PBEvent("PBPaint")] public void PBPaint(PBLong hdc, PBLong zero) => Console.WriteLine($"PBPaint hdc={hdc} {zero}");
		[PBEvent("Clicked")] public void Clicked(PBLong x, PBLong y) => Console.WriteLine($"Clicked {x},{y}");
		[PBEvent("MouseMove")] public void OnMove(PBLong x, PBLong y) => Console.WriteLine($"MouseMove {x},{y}");
		[PBEvent("lbuttondown")] public void LButtonDown(PBLong x, PBLong y) => Console.WriteLine($"lbuttondown {x},{y}");
		[PBEvent("lbuttonup")] public void LButtonUp(PBLong x, PBLong y) => Console.WriteLine($"lbuttonup {x},{y}");
		[PBEvent("rbuttondown2")] public void RButtonDown(PBLong x, PBLong y) => Console.WriteLine($"rbuttondown2 {x},{y}");
		[PBEvent("rbuttonup")] public void RButtonUp(PBLong x, PBLong y) => Console.WriteLine($"rbuttonup {x},{y}");
		[PBEvent("MouseEnter")] public void Enter() => Console.WriteLine("MouseEnter");
		[PBEvent("MouseLeave")] public void Leave() => Console.WriteLine("MouseLeave");
		/// <summary>
		/// Visible is read when the handler runs, not passed in by the event.
		/// </summary>
		[PBEvent("VisibleChanged")] public void Visibility() => Console.WriteLine($"VisibleChanged {Visible}");
	}

	public static class Program
	{
		/// <summary>
		/// Windows Forms needs the main thread in a single-threaded apartment, so Main keeps this
		/// attribute.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// Dock fill makes the user object cover the form's client area and resize with the
			// window.
			var uo = new u_canvas { Dock = DockStyle.Fill };
			var window = new Form { Text = "canvas", Width = 400, Height = 300 };
			window.Controls.Add(uo);
			// The surface is put on uo only after uo is inside the window and before the message
			// loop starts.
			new PBDraw().PBPaint(uo);
			// Application.Run shows the window and blocks until it is closed, dispatching the
			// events the handlers print.
			Application.Run(window);
		}
	}
}
