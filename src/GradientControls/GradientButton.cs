/*
 * Draws a rounded-rectangle button with a blue vertical gradient, a centered caption and an
 * optional image, and switches to a darker pressed look while a mouse button is held down. The
 * mouse handlers set a shared state flag and request a repaint. OnPaint reads that flag to choose
 * between two brush-and-pen pairs. OnResize rebuilds the outline path and the size-dependent
 * brushes, so it must run with a positive size before the first paint. The image is placed by
 * ContentAlignment through a StringFormat, while the text uses TextAlignment horizontally and is
 * always centered vertically.
 */
namespace GradientControls
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Every pixel is drawn in OnPaint from cached GDI+ objects; only the path, gradient brushes
    /// and pressed pen depend on the control's size.
    /// </summary>
    internal class GradientButton : Control
    {
        /// <summary>
        /// A value of 0 selects the normal look and 1 the pressed look in OnPaint; no other value
        /// is ever assigned.
        /// </summary>
        private int mouseState;

        private StringAlignment textAlignment = StringAlignment.Center;

        /// <summary>
        /// Used only to place the image, never the text.
        /// </summary>
        private ContentAlignment contentAlignment = ContentAlignment.MiddleLeft;

        /// <summary>
        /// Closed outline with rounded corners, rebuilt on each resize with a positive size, used
        /// for both the fill and the border.
        /// </summary>
        private GraphicsPath shape;

        private LinearGradientBrush normalBrush;

        private LinearGradientBrush pressedBrush;

        private LinearGradientBrush pressedBorderBrush;

        /// <summary>
        /// The whole client area, which is the layout rectangle for the caption.
        /// </summary>
        private Rectangle bounds;

        /// <summary>
        /// Border colour for the normal state, created once in the constructor and not rebuilt on
        /// resize.
        /// </summary>
        private Pen normalPen;

        private Pen pressedPen;

        private Image image;

        /// <summary>
        /// Cached from the image when Image is set, so the image is drawn at its own size rather
        /// than scaled to the control.
        /// </summary>
        private Size imageSize;

        public GradientButton()
        {
            // These styles hand all painting to OnPaint with double buffering, and allow the
            // transparent BackColor set next.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            this.BackColor = Color.Transparent;
            this.DoubleBuffered = true;
            // The font family name comes from StringTable.StringDecoder; the size is 14 points.
            this.Font = new Font(StringTable.StringDecoder.Decode(-1684968397 ^ -2098293121 ^ 427817084), 14f);
            this.ForeColor = Color.White;
            // Changing the size from the Control default raises a resize, which runs OnResize and
            // builds the path and brushes before the first paint.
            base.Size = new Size(166, 40);
            this.textAlignment = StringAlignment.Center;
            this.normalPen = new Pen(Color.FromArgb(0, 118, 176));
        }

        /// <summary>
        /// Releasing the button returns to the normal look.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs a)
        {
            this.mouseState = 0;
            this.Invalidate();
            base.OnMouseUp(a);
        }

        /// <summary>
        /// Any mouse button switches to the pressed look until it is released or the pointer
        /// leaves.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs a)
        {
            this.mouseState = 1;
            this.Invalidate();
            base.OnMouseDown(a);
        }

        /// <summary>
        /// Leaving while a button is still held also restores the normal look, and coming back does
        /// not restore the pressed look until the next press.
        /// </summary>
        protected override void OnMouseLeave(EventArgs a)
        {
            this.mouseState = 0;
            this.Invalidate();
            base.OnMouseLeave(a);
        }

        protected override void OnTextChanged(EventArgs a)
        {
            this.Invalidate();
            base.OnTextChanged(a);
        }

        /// <summary>
        /// Rebuilds the geometry for the new size so the gradients always span the current height.
        /// </summary>
        protected override void OnResize(EventArgs a)
        {
            base.OnResize(a);
            if (base.Width > 0 && base.Height > 0)
            {
                // The previous path, brushes and pressed pen are disposed before they are rebuilt.
                this.shape?.Dispose();
                this.normalBrush?.Dispose();
                this.pressedBrush?.Dispose();
                this.pressedBorderBrush?.Dispose();
                this.pressedPen?.Dispose();
                // A fresh path is needed because AddArc below appends to whatever figures the path
                // already holds.
                this.shape = new GraphicsPath();
                this.bounds = new Rectangle(0, 0, base.Width, base.Height);
                this.normalBrush = new LinearGradientBrush(new Rectangle(0, 0, base.Width, base.Height), Color.FromArgb(0, 176, 231), Color.FromArgb(0, 152, 224), 90f);
                this.pressedBrush = new LinearGradientBrush(new Rectangle(0, 0, base.Width, base.Height), Color.FromArgb(0, 118, 176), Color.FromArgb(0, 149, 222), 90f);
                // Both gradient ends use the same colour, so the pressed border is in fact one
                // flat colour.
                this.pressedBorderBrush = new LinearGradientBrush(new Rectangle(0, 0, base.Width, base.Height), Color.FromArgb(0, 118, 176), Color.FromArgb(0, 118, 176), 90f);
                this.pressedPen = new Pen(this.pressedBorderBrush);
            }
            GraphicsPath path = this.shape;
            // Four 10x10 quarter arcs are joined clockwise from the top-left corner;
            // CloseAllFigures supplies the straight edges between them.
            path.AddArc(0, 0, 10, 10, 180f, 90f);
            // Offsetting by 11 rather than 10 keeps the right and bottom arcs ending at Width-1
            // and Height-1, inside the client area, so the border is not clipped.
            path.AddArc(base.Width - 11, 0, 10, 10, -90f, 90f);
            path.AddArc(base.Width - 11, base.Height - 11, 10, 10, 0f, 90f);
            path.AddArc(0, base.Height - 11, 10, 10, 90f, 90f);
            path.CloseAllFigures();
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs a)
        {
            Graphics graphics = a.Graphics;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            // The StringFormat only carries the alignment for the image position and is disposed
            // once that position has been computed.
            StringFormat imageFormat = this.GetStringFormat(this.ContentAlignment);
            PointF location = GetImageLocation(imageFormat, base.Size, this.ImageSize);
            imageFormat.Dispose();
            switch (this.mouseState)
            {
                // Normal state: light gradient fill with the fixed blue border.
                case 0:
                    graphics.FillPath(this.normalBrush, this.shape);
                    graphics.DrawPath(this.normalPen, this.shape);
                    if (this.Image == null)
                    {
                        graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), this.bounds, new StringFormat
                        {
                            Alignment = this.textAlignment,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    else
                    {
                        // The image is drawn first so the caption, laid out over the whole bounds,
                        // is painted on top of it.
                        graphics.DrawImage(this.image, location.X, location.Y, (float)this.ImageSize.Width, (float)this.ImageSize.Height);
                        graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), this.bounds, new StringFormat
                        {
                            Alignment = this.textAlignment,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    break;
                // Pressed state: darker gradient fill with the flat pressed border; text and image
                // are drawn the same way as in the normal state.
                case 1:
                    graphics.FillPath(this.pressedBrush, this.shape);
                    graphics.DrawPath(this.pressedPen, this.shape);
                    if (this.Image == null)
                    {
                        graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), this.bounds, new StringFormat
                        {
                            Alignment = this.textAlignment,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    else
                    {
                        graphics.DrawImage(this.image, location.X, location.Y, (float)this.ImageSize.Width, (float)this.ImageSize.Height);
                        graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), this.bounds, new StringFormat
                        {
                            Alignment = this.textAlignment,
                            LineAlignment = StringAlignment.Center
                        });
                    }
                    break;
            }
            base.OnPaint(a);
        }

        /// <summary>
        /// Turns a horizontal and vertical alignment into a top-left point for an item of size e
        /// inside an area of size b, with a 2-pixel margin on near and far edges. For example, with
        /// b = 166x40, e = 16x16 and MiddleLeft, X = 2 and Y = (40-16)/2 = 12. With MiddleCenter, X
        /// = (166-16)/2 = 75.
        /// </summary>
        private static PointF GetImageLocation(StringFormat a, SizeF b, SizeF e)
        {
            PointF result = default(PointF);
            switch (a.Alignment)
            {
                case StringAlignment.Center:
                    result.X = Convert.ToSingle((b.Width - e.Width) / 2f);
                    break;
                case StringAlignment.Near:
                    result.X = 2f;
                    break;
                case StringAlignment.Far:
                    // An item wider than the area gives a negative X here.
                    result.X = b.Width - e.Width - 2f;
                    break;
            }
            switch (a.LineAlignment)
            {
                case StringAlignment.Center:
                    result.Y = Convert.ToSingle((b.Height - e.Height) / 2f);
                    break;
                case StringAlignment.Near:
                    result.Y = 2f;
                    break;
                case StringAlignment.Far:
                    result.Y = b.Height - e.Height - 2f;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Converts each of the nine ContentAlignment values to a horizontal Alignment and a
        /// vertical LineAlignment, with Top, Middle and Bottom mapped to Near, Center and Far. The
        /// caller owns and disposes the returned StringFormat.
        /// </summary>
        private StringFormat GetStringFormat(ContentAlignment a)
        {
            StringFormat result = new StringFormat();
            switch (a)
            {
                case ContentAlignment.MiddleCenter:
                    result.LineAlignment = StringAlignment.Center;
                    result.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleLeft:
                    result.LineAlignment = StringAlignment.Center;
                    result.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.MiddleRight:
                    result.LineAlignment = StringAlignment.Center;
                    result.Alignment = StringAlignment.Far;
                    break;
                case ContentAlignment.TopCenter:
                    result.LineAlignment = StringAlignment.Near;
                    result.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopLeft:
                    result.LineAlignment = StringAlignment.Near;
                    result.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                    result.LineAlignment = StringAlignment.Near;
                    result.Alignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomCenter:
                    result.LineAlignment = StringAlignment.Far;
                    result.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.BottomLeft:
                    result.LineAlignment = StringAlignment.Far;
                    result.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.BottomRight:
                    result.LineAlignment = StringAlignment.Far;
                    result.Alignment = StringAlignment.Far;
                    break;
            }
            return result;
        }

        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {
                // A null image gives an empty size, so GetImageLocation still has a size to work
                // with.
                if (value == null)
                {
                    this.imageSize = Size.Empty;
                }
                else
                {
                    this.imageSize = value.Size;
                }
                this.image = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Horizontal alignment of the caption; the caption is always centered vertically.
        /// </summary>
        public StringAlignment TextAlignment
        {
            get
            {
                return this.textAlignment;
            }
            set
            {
                this.textAlignment = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Read-only, because it always follows the size of the image last assigned to Image.
        /// </summary>
        protected Size ImageSize
        {
            get
            {
                return this.imageSize;
            }
        }

        /// <summary>
        /// Chooses which of the nine positions the image is drawn at; see GetStringFormat.
        /// </summary>
        public ContentAlignment ContentAlignment
        {
            get
            {
                return this.contentAlignment;
            }
            set
            {
                this.contentAlignment = value;
                this.Invalidate();
            }
        }
    }
}
