// Gourmet.TransparentControl: a container painted over its parent with TransparentColor at the given Opacity
// (the keypad of the password screens).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gourmet
{
    public class TransparentControl : Panel
    {
        public TransparentControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        public double Opacity { get; set; } = 1;
        public bool Transparent { get; set; }
        public Color TransparentColor { get; set; } = Color.Black;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!Transparent) return;
            using (SolidBrush pincel = new SolidBrush(Color.FromArgb((int)(Math.Max(0, Math.Min(1, Opacity)) * 255), TransparentColor)))
                e.Graphics.FillRectangle(pincel, ClientRectangle);
        }
    }
}
