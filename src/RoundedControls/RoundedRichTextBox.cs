/*
 * Draws a rounded, white-filled outline around a borderless RichTextBox hosted as a child, and
 * passes text, colour, font, size and a few editing flags on to that box. The constructor sets up
 * the inner box and then assigns Size, which runs OnResize to build the border path that OnPaint
 * fills and strokes. When focus enters or leaves the inner box, the border pen is swapped and the
 * control repaints at once, so the outline colour shows focus.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace RoundedControls
{
    [DefaultEvent("TextChanged")]
    class RoundedRichTextBox : Control
    {
        /// <summary>
        /// These hold copies of the flags pushed to the inner box, and the getters return them;
        /// setting the same property on InnerTextBox directly makes the two disagree.
        /// </summary>
        private bool readOnly;
        private bool wordWrap;
        private bool autoWordSelection;
        private GraphicsPath borderPath;
        private Pen borderPen;
        public RichTextBox InnerTextBox = new RichTextBox();
        /// <summary>
        /// Text is kept only in the inner box and never in the control's own Text storage; setting
        /// it also repaints.
        /// </summary>
        public override string Text
        {
            get { return InnerTextBox.Text; }
            set
            {
                InnerTextBox.Text = value;
                Invalidate();
            }
        }
        public bool GetReadOnly() { return readOnly; }
        public void SetReadOnly(bool value)
        {
            readOnly = value;
            if (InnerTextBox != null) { InnerTextBox.ReadOnly = value; }
        }
        public bool GetWordWrap() { return wordWrap; }
        public void SetWordWrap(bool value)
        {
            wordWrap = value;
            if (InnerTextBox != null) { InnerTextBox.WordWrap = value; }
        }
        public bool GetAutoWordSelection() { return autoWordSelection; }
        public void SetAutoWordSelection(bool value)
        {
            autoWordSelection = value;
            if (InnerTextBox != null) { InnerTextBox.AutoWordSelection = value; }
        }
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            InnerTextBox.ForeColor = ForeColor;
            Invalidate();
        }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            InnerTextBox.Font = Font;
        }
        protected override void OnPaintBackground(PaintEventArgs e) { base.OnPaintBackground(e); }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The inner box sits at (7,5) and is 13 px narrower and 11 px shorter than the
            // control, which keeps it inside the rounded outline; at the default 150x100 it
            // becomes 137x89.
            InnerTextBox.Size = new Size(Width - 13, Height - 11);
        }
        /// <summary>
        /// Focus in the inner box gives an orange-red outline, and Refresh repaints right away
        /// instead of waiting. The old pen is disposed before it is replaced.
        /// </summary>
        private void InnerTextBox_Enter(object sender, EventArgs e)
        {
            borderPen.Dispose();
            borderPen = new Pen(Color.FromArgb(205, 87, 40));
            Refresh();
        }
        private void InnerTextBox_Leave(object sender, EventArgs e)
        {
            borderPen.Dispose();
            borderPen = new Pen(Color.FromArgb(180, 180, 180));
            Refresh();
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The path is rebuilt on every resize, and OnPaint depends on it. In the constructor,
            // setting Size creates the first path. The previous path is disposed.
            borderPath?.Dispose();
            borderPath = new GraphicsPath();
            GraphicsPath path = borderPath;
            // Each corner is a 10x10 arc with radius 5. The offsets Width-11 and Height-11 put the
            // right and bottom edges on the last pixel inside the control; for example, with Width
            // 150 the right arcs span x from 139 to 149.
            path.AddArc(0, 0, 10, 10, 180, 90);
            path.AddArc(Width - 11, 0, 10, 10, -90, 90);
            path.AddArc(Width - 11, Height - 11, 10, 10, 0, 90);
            path.AddArc(0, Height - 11, 10, 10, 90, 90);
            path.CloseAllFigures();
        }
        public void SyncInnerText(object sender, EventArgs e)
        {
            InnerTextBox.Text = Text;
        }
        public void InitializeInnerTextBox()
        {
            RichTextBox textBox = InnerTextBox;
            textBox.BackColor = Color.White;
            // This size is only temporary: the constructor later assigns Size, and OnSizeChanged
            // recomputes the inner box from it.
            textBox.Size = new Size(Width - 10, 100);
            textBox.Location = new Point(7, 5);
            textBox.Text = string.Empty;
            textBox.BorderStyle = BorderStyle.None;
            textBox.Font = new Font(StringTable.StringDecoder.Decode(686), 10f);
            textBox.Multiline = true;
        }
        public RoundedRichTextBox()
        {
            // A transparent BackColor is only accepted with this style, and UserPaint hands
            // painting to OnPaint.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            InitializeInnerTextBox();
            Controls.Add(InnerTextBox);
            BackColor = Color.Transparent;
            // Order matters here. Setting ForeColor and Font runs the overrides that copy them to
            // the inner box, and borderPen exists before Size is set, so the first paint has both
            // a path and a pen.
            ForeColor = Color.FromArgb(76, 76, 76);
            borderPen = new Pen(Color.FromArgb(180, 180, 180));
            Text = null;
            Font = new Font(StringTable.StringDecoder.Decode(686), 10f);
            Size = new Size(150, 100);
            SetWordWrap(true);
            SetAutoWordSelection(false);
            DoubleBuffered = true;
            InnerTextBox.Enter += InnerTextBox_Enter;
            InnerTextBox.Leave += InnerTextBox_Leave;
            // Text lives in the inner box, so its changes, typed or set, raise this TextChanged.
            InnerTextBox.TextChanged += (sender, e) => OnTextChanged(e);
            TextChanged += SyncInnerText;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawing goes to an off-screen bitmap cleared to transparent, so the corners outside
            // the path let the parent show through. The bitmap is then copied onto the control in
            // one call.
            Bitmap bitmap = new Bitmap(Width, Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.Clear(Color.Transparent);
            graphics.FillPath(Brushes.White, borderPath);
            graphics.DrawPath(borderPen, borderPath);
            graphics.Dispose();
            e.Graphics.DrawImage(bitmap, 0, 0);
            bitmap.Dispose();
        }
    }
}
