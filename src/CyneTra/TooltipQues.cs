/*
 * A 320×200 light-yellow panel whose only child, lblDesc, fills it. Callers set lblDesc.Text,
 * which wraps inside the panel and reads right to left from the top right corner.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyneTra
{
    /// <summary>The content of the question popups: one word-wrapped, right-to-left text.</summary>
    public class TooltipQues : UserControl
    {
        public Label lblDesc;

        public TooltipQues()
        {
            lblDesc = new Label
            {
                Dock = DockStyle.Fill,
                Font = new Font("Tahoma", 9f),
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.TopRight,
                Padding = new Padding(6)
            };
            BackColor = Color.LightYellow;
            Size = new Size(320, 200);
            Controls.Add(lblDesc);
        }
    }
}
