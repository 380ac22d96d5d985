using System.Drawing;
using System.Windows.Forms;

namespace CyneTra
{
    /// <summary>
    /// A see-through overlay that takes the clicks on what lies under it. Opacity is how much of
    /// the surface shows through, in percent: 100 paints nothing, lower values lay a dark wash.
    /// </summary>
    public class TranspCtrl : Control
    {
        private int opacity = 100;

        public TranspCtrl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public int Opacity
        {
            get { return opacity; }
            set { opacity = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb((100 - opacity) * 255 / 100, Color.Black)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
