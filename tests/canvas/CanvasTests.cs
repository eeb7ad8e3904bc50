/*
 * Checks how PBDraw couples its drawing surface to a PowerBuilder user object: PBPaint places the
 * surface inside the host, the surface tracks the host's size, and mouse and visibility events on
 * the surface come back as PBEvent calls on the host, which u_recorder logs in order. Each test
 * gets a fresh form, host and surface from the constructor and disposes them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PBCanvas;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using Xunit;

namespace Tests
{
	/// <summary>A user object that records the events the surface raises on it.</summary>
	public class u_recorder : PBUserObject
	{
		/// <summary>
		/// Kept in arrival order, so the tests compare exact sequences rather than sets.
		/// </summary>
		public readonly List<string> Events = new List<string>();
		[PBEvent("Clicked")] public void Clicked(PBLong x, PBLong y) => Events.Add($"Clicked {x},{y}");
		[PBEvent("lbuttondown")] public void LButtonDown(PBLong x, PBLong y) => Events.Add($"lbuttondown {x},{y}");
		[PBEvent("lbuttonup")] public void LButtonUp(PBLong x, PBLong y) => Events.Add($"lbuttonup {x},{y}");
		[PBEvent("rbuttondown2")] public void RButtonDown(PBLong x, PBLong y) => Events.Add($"rbuttondown2 {x},{y}");
		[PBEvent("rbuttonup")] public void RButtonUp(PBLong x, PBLong y) => Events.Add($"rbuttonup {x},{y}");
		[PBEvent("VisibleChanged")] public void VisibleChanged() => Events.Add("VisibleChanged");
	}

	public class CanvasTests : IDisposable
	{
		private readonly Form window = new Form();
		private readonly u_recorder host = new u_recorder { Size = new Size(200, 100) };
		private readonly PBDraw draw = new PBDraw();
		private readonly Control surface;

		public CanvasTests()
		{
			window.Controls.Add(host);
			draw.PBPaint(host);
			surface = draw.GetPBControl();
			window.Show();
			// Lets the messages from showing the form be handled now, so whatever they record is
			// cleared on the next line and no test sees setup events.
			Application.DoEvents();
			host.Events.Clear();
		}

		/// <summary>
		/// Disposing the form also disposes the host and the surface it contains.
		/// </summary>
		public void Dispose() => window.Dispose();

		/// <summary>Raises a mouse event through the surface's own protected handler, as WinForms does on input.</summary>
		private void Mouse(string handler, MouseButtons button, int x, int y)
			=> typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(surface, new object[] { new MouseEventArgs(button, 1, x, y, 0) });

		[Fact]
		public void SurfaceCoversTheHostAndFollowsItsResize()
		{
			Assert.Same(host, surface.Parent);
			Assert.Equal(new Size(200, 100), surface.Size);
			// Only the host is resized; the surface must follow to 320 by 240 on its own.
			host.Size = new Size(320, 240);
			Assert.Equal(new Size(320, 240), surface.Size);
		}

		[Fact]
		public void ClickAndButtonPressesReachTheUserObjectWithTheirCoordinates()
		{
			Mouse("OnMouseClick", MouseButtons.Left, 3, 4);
			Mouse("OnMouseDown", MouseButtons.Left, 5, 6);
			Mouse("OnMouseUp", MouseButtons.Left, 7, 8);
			Mouse("OnMouseDown", MouseButtons.Right, 9, 10);
			Mouse("OnMouseUp", MouseButtons.Right, 11, 12);
			// The right-button press reaches the handler bound to the event name rbuttondown2, and
			// each entry keeps the coordinates given to the mouse handler.
			Assert.Equal(new[] { "Clicked 3,4", "lbuttondown 5,6", "lbuttonup 7,8", "rbuttondown2 9,10", "rbuttonup 11,12" }, host.Events);
		}

		[Fact]
		public void HidingTheSurfaceAndTheHostsNoticeRaiseVisibleChanged()
		{
			surface.Visible = false;
			Assert.Equal(new[] { "VisibleChanged" }, host.Events);
			// The host's own notice raises one more VisibleChanged, separate from the one caused
			// by hiding the surface.
			draw.VisibilityChanged();
			Assert.Equal(new[] { "VisibleChanged", "VisibleChanged" }, host.Events);
		}

		[Fact]
		public void SetTransparentMakesHostAndSurfaceTransparent()
		{
			draw.SetTransparent(true);
			Assert.Equal(Color.Transparent, host.BackColor);
			Assert.Equal(Color.Transparent, surface.BackColor);
		}
	}
}
