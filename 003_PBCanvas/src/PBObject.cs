/*
 * Forwards the control's painting, mouse and visibility activity to the registered PBUserObject as
 * named events through TriggerEvent, passing the pointer coordinates where there are any.
 * RegisterPBUserObject must be called before the control is shown or touched, because every
 * handler dereferences that object.
 */
using System.Windows.Forms;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using System;
using System.Drawing;

namespace PBCanvas{
	public class PBObject : Control{
		private PBUserObject pbUserObject;

		public PBObject(){
			// These styles send all drawing through OnPaint into a double-buffered surface that
			// repaints on resize and may take a transparent BackColor.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			DoubleBuffered = true;
			UpdateStyles();

			MouseClick += new MouseEventHandler(this.PBObject_MouseClick);
			MouseEnter += new EventHandler(this.PBObject_MouseEnter);
			MouseLeave += new EventHandler(this.PBObject_MouseLeave);
		}

		private void PBObject_MouseLeave(object sender, EventArgs e){
			pbUserObject.TriggerEvent((PBString)"MouseLeave");
		}

		private void PBObject_MouseEnter(object sender, EventArgs e){
			pbUserObject.TriggerEvent((PBString)"MouseEnter");
		}

		private void PBObject_MouseClick(object sender, MouseEventArgs e){
			pbUserObject.TriggerEvent((PBString)"Clicked", (PBLong)e.X, (PBLong)e.Y);
		}

		public void RegisterPBUserObject(PBUserObject pbUserObject){
			this.pbUserObject = pbUserObject;
		}

		public void VisibilityChanged(){
			pbUserObject.TriggerEvent((PBString)"VisibleChanged");
		}

		protected override void OnPaint(PaintEventArgs e){
			using (Pen pen = new Pen(Color.White)){
				e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, Size.Width, Size.Height));
			}
			// The device context handle is passed as a 32-bit number with a second argument of
			// zero, and ReleaseHdc follows so the Graphics can be used or disposed normally
			// afterwards.
			pbUserObject.TriggerEvent((PBString)"PBPaint", (PBLong)e.Graphics.GetHdc().ToInt32(), (PBLong)0);
			e.Graphics.ReleaseHdc();
		}

		protected override void OnVisibleChanged(EventArgs e){
			base.OnVisibleChanged(e);
			pbUserObject.TriggerEvent((PBString)"VisibleChanged");
		}

		protected override void OnMouseMove(MouseEventArgs e){
			base.OnMouseMove(e);
			pbUserObject.TriggerEvent((PBString)"MouseMove", (PBLong)e.X, (PBLong)e.Y);
		}

		protected override void OnMouseDown(MouseEventArgs e){
			base.OnMouseDown(e);
			// Only the left and right buttons are forwarded, and any other button raises nothing.
			if (e.Button == MouseButtons.Left){
				pbUserObject.TriggerEvent((PBString)"lbuttondown", (PBLong)e.X, (PBLong)e.Y);
			}else if (e.Button == MouseButtons.Right){
				pbUserObject.TriggerEvent((PBString)"rbuttondown2", (PBLong)e.X, (PBLong)e.Y);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e){
			base.OnMouseUp(e);
			if (e.Button == MouseButtons.Left){
				pbUserObject.TriggerEvent((PBString)"lbuttonup", (PBLong)e.X, (PBLong)e.Y);
			}else if (e.Button == MouseButtons.Right){
				pbUserObject.TriggerEvent((PBString)"rbuttonup", (PBLong)e.X, (PBLong)e.Y);
			}
		}

		/// <summary>
		/// Left empty so the background is never erased here, and the surface shows only what
		/// OnPaint and the PBPaint handler draw.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent){
		}
	}
}
