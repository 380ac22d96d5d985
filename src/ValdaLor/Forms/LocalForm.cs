/*
 * A base dialog form that sets a font, an icon from its resources, a centred start position and
 * right-to-left layout, and hides the taskbar button; subclasses inherit all of these.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    public class LocalForm : Form
    {
        private IContainer components;
        public LocalForm()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LocalForm));
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 262);
            Font = new Font(StringTable.StringDecoder.Decode(686), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Icon = ((Icon)(resources.GetObject(StringTable.StringDecoder.Decode(814))));
            base.Name = StringTable.StringDecoder.Decode(838);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.StringDecoder.Decode(838);
            ResumeLayout(false);
        }
    }
}
