/*
 * An about box built in code: one label filling a fixed 320×140 window shows the product name and,
 * on a second line, Program.versionName and Program.version.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyneTra
{
    /// <summary>The about box: the program's name and version.</summary>
    public class FormValdaLor : MaterialSkin.Controls.MaterialForm
    {
        public FormValdaLor()
        {
            Text = "درباره نرم افزار";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Sizable = false;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 140);
            // Dock Fill with middle-centre alignment keeps both lines centred in whatever space
            // the form's padding leaves.
            Label lblName = new Label
            {
                Name = "lblName",
                Text = Application.ProductName + "\r\n" + Program.versionName + " " + Program.version,
                Font = new Font("Tahoma", 11f),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill
            };
            Controls.Add(lblName);
        }
    }
}
