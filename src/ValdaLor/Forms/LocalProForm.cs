/*
 * A borderless form that draws its own title bar. A coloured header label shows the caption and
 * drags the window, a close button cancels, and a thin separator sits below the header. Resize
 * keeps the close button on the right edge and the separator at full width. Subclasses call Init
 * after setting Text, which fills the header and tries to add a drop shadow.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using CyneTra.Properties;
using ValdaLor.Code;
using ValdaLor.Classes;

namespace ValdaLor.Forms
{
    public class LocalProForm : LocalForm
    {
        private bool isDragging;
        private Point dragCursorStart;
        private Point dragFormStart;
        private IContainer components;
        protected Button btnClose;
        protected Label lblFormName;
        protected Label lblSep;
        public LocalProForm()
        {
            InitializeComponent();
        }
        private void LocalProForm_Load(object sender, System.EventArgs e)
        {
            btnClose.FlatAppearance.BorderColor = Color.White;
            btnClose.FlatAppearance.BorderSize = 1;
            lblFormName.BackColor = Spec.FormColor;
            // If the custom font family cannot be used, the exception is swallowed and the header
            // keeps its designer font.
            try
            {
                lblFormName.Font = new Font(Utils.EnglishYekanFonts.Families[0], 18, FontStyle.Regular);
            }
            catch
            {
            }
        }
        protected void Init()
        {
            // The header shows the form's Text with one fixed substring removed, and any failure
            // while applying the shadow is ignored.
            lblFormName.Text = Text.Replace(StringTable.StringDecoder.Decode(860), "");
            try
            {
                new DropShadow().ApplyShadows(this);
            }
            catch
            {
            }
        }
        private void lblFormName_MouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true;
            // The cursor's screen position and the form's location are captured once, and
            // MouseMove adds the cursor's travel to that start location. For example, a cursor
            // start of (100,100), a form at (300,200) and a cursor now at (130,90) give a form
            // location of (330,190).
            dragCursorStart = Cursor.Position;
            dragFormStart = Location;
        }
        private void lblFormName_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                Point offset = Point.Subtract(Cursor.Position, new Size(dragCursorStart));
                Location = Point.Add(dragFormStart, new Size(offset));
            }
        }
        private void lblFormName_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closing through this button always reports Cancel to a caller using ShowDialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void LocalProForm_Resize(object sender, System.EventArgs e)
        {
            // The button is 50 px wide, so this keeps it flush with the right edge.
            btnClose.Location = new Point(base.Size.Width - 50, 0);
            lblSep.Size = new Size(base.Size.Width, 1);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            btnClose = new Button();
            lblFormName = new Label();
            lblSep = new Label();
            SuspendLayout();
            btnClose.Anchor = (AnchorStyles.Right | AnchorStyles.Top);
            btnClose.BackColor = Color.FromArgb(225, 69, 6);
            btnClose.BackgroundImage = Resources.CloseWhite_10;
            btnClose.BackgroundImageLayout = ImageLayout.Center;
            btnClose.FlatAppearance.BorderColor = Color.White;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.ForeColor = Color.White;
            btnClose.Location = new Point(350, 0);
            btnClose.Name = StringTable.StringDecoder.Decode(866);
            btnClose.Size = new Size(50, 25);
            btnClose.TabIndex = 1;
            btnClose.TabStop = false;
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            lblFormName.BackColor = Color.FromArgb(66, 192, 251);
            lblFormName.Dock = DockStyle.Top;
            lblFormName.Font = new Font(StringTable.StringDecoder.Decode(686), 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblFormName.ForeColor = Color.White;
            lblFormName.Location = new Point(0, 0);
            lblFormName.Name = StringTable.StringDecoder.Decode(886);
            lblFormName.Size = new Size(400, 50);
            lblFormName.TabIndex = 0;
            lblFormName.TextAlign = ContentAlignment.MiddleCenter;
            lblFormName.MouseDown += lblFormName_MouseDown;
            lblFormName.MouseMove += lblFormName_MouseMove;
            lblFormName.MouseUp += lblFormName_MouseUp;
            lblSep.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            lblSep.BackColor = Color.DarkGray;
            lblSep.Location = new Point(0, 50);
            lblSep.Name = StringTable.StringDecoder.Decode(912);
            lblSep.Size = new Size(400, 1);
            lblSep.TabIndex = 2;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 250);
            Controls.Add(lblSep);
            Controls.Add(btnClose);
            Controls.Add(lblFormName);
            FormBorderStyle = FormBorderStyle.None;
            base.Name = StringTable.StringDecoder.Decode(928);
            Text = "";
            Load += LocalProForm_Load;
            Resize += LocalProForm_Resize;
            ResumeLayout(false);
        }
    }
}
