/*
 * Embeds a PBObject drawing surface inside the host object's own control. PBPaint fetches that
 * control from the passed object, binds the same object to a new white surface, adds the surface
 * as a child at the host's size, and subscribes to the host's Resize event so the two sizes stay
 * equal. The other members use the fields PBPaint sets, so PBPaint must run first.
 */
using System.Windows.Forms;
using Sybase.PowerBuilder.Win;
using System;

namespace PBCanvas{
	public class PBDraw{
		private PBObject pbCtrl = null;
		private Control OriginalControl =null;

		public void PBPaint(object pbObj){
			try{
				// pbObj is cast to PBDragObject here and to PBUserObject below, so it must be both
				// or the InvalidCastException is rethrown.
				OriginalControl = ((PBDragObject)pbObj).GetControl();

				pbCtrl = new PBObject();
                pbCtrl.RegisterPBUserObject((PBUserObject)pbObj);
                pbCtrl.BackColor = System.Drawing.Color.White;
                OriginalControl.Controls.Add(pbCtrl);
                pbCtrl.Size = OriginalControl.Size;
                
                OriginalControl.Resize += new System.EventHandler(this.ctrl_Resize);
			}catch{
				throw;
			}
		}
        public void SetTransparent(bool bSwitch) {
            // Off gives the host its default colour back and the surface its white.
            OriginalControl.BackColor = bSwitch ? System.Drawing.Color.Transparent : System.Drawing.Color.Empty;
            pbCtrl.BackColor = bSwitch ? System.Drawing.Color.Transparent : System.Drawing.Color.White;
        }
		
		public void VisibilityChanged(){
			pbCtrl.VisibilityChanged();
        }
		
		public Control GetPBControl(){
			return pbCtrl;
		}

        private void ctrl_Resize(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;
            pbCtrl.Size = ctrl.Size;
        }
	}
}
