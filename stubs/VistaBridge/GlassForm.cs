// Stand-in for the GlassForm of Microsoft's VistaBridge sample library, which no package registry
// serves and which turns on Aero glass through the Windows-only DWM. Here there is no DWM: while
// IsGlassEnabled is true the client area is painted in a glass-like tint.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SDK.Samples.VistaBridge.Dialogs
{
    public class GlassForm : Form
    {
        private bool isGlassEnabled;

        public bool IsGlassEnabled
        {
            get { return isGlassEnabled; }
            set
            {
                isGlassEnabled = value;
                Invalidate();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (isGlassEnabled)
            {
                using (Brush tint = new SolidBrush(Color.FromArgb(96, Color.SteelBlue)))
                {
                    e.Graphics.FillRectangle(tint, ClientRectangle);
                }
            }
        }
    }
}
