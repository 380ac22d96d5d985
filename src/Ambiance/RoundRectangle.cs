using System.Drawing;
using System.Drawing.Drawing2D;

namespace Ambiance
{
    /// <summary>
    /// Path helpers for controls; each method returns a new GraphicsPath that the caller owns.
    /// </summary>
    static class RoundRectangle
    {
        /// <summary>
        /// Draws Rounded Rectangle With Four Arcs And A Line
        /// </summary>
        /// <param name="Rectangle">Rectangle</param>
        /// <param name="Curve">Curve</param>
        /// <returns>GraphicsPath</returns>
        public static GraphicsPath RoundRect(Rectangle Rectangle, int Curve)
        {
            GraphicsPath GP = new GraphicsPath();

            // Width and height should be at least twice Curve, or opposite arcs overlap.
            int EndArc = Curve * 2;

            // Top left arc
            GP.AddArc(new Rectangle(Rectangle.X, Rectangle.Y, EndArc, EndArc), -180, 90);

            // Top right arc
            GP.AddArc(new Rectangle(Rectangle.Width - EndArc + Rectangle.X, Rectangle.Y, EndArc, EndArc), -90, 90);

            // Bottom right arc
            GP.AddArc(new Rectangle(Rectangle.Width - EndArc + Rectangle.X, Rectangle.Height - EndArc + Rectangle.Y, EndArc, EndArc), 0, 90);

            // Bottom left arc
            GP.AddArc(new Rectangle(Rectangle.X, Rectangle.Height - EndArc + Rectangle.Y, EndArc, EndArc), 90, 90);

            // Left line
            GP.AddLine(new Point(Rectangle.X, Rectangle.Height - EndArc + Rectangle.Y), new Point(Rectangle.X, Curve + Rectangle.Y));


            return GP;
        }

        /// <summary>
        /// Draws Rounded Rectangle With Four Arcs And A Line
        /// </summary>
        /// <param name="X">X</param>
        /// <param name="Y">Y</param>
        /// <param name="Width">Width</param>
        /// <param name="Height">Height</param>
        /// <param name="Curve">Curve</param>
        /// <returns>GraphicsPath</returns>
        public static GraphicsPath RoundRect(int X, int Y, int Width, int Height, int Curve)
        {
            // Builds the same shape as the Rectangle overload from separate coordinates.
            Rectangle Rectangle = new Rectangle(X, Y, Width, Height);

            GraphicsPath GP = new GraphicsPath();

            int EndArc = Curve * 2;

            // Top left arc
            GP.AddArc(new Rectangle(Rectangle.X, Rectangle.Y, EndArc, EndArc), -180, 90);

            // Top right arc
            GP.AddArc(new Rectangle(Rectangle.Width - EndArc + Rectangle.X, Rectangle.Y, EndArc, EndArc), -90, 90);

            // Bottom right arc
            GP.AddArc(new Rectangle(Rectangle.Width - EndArc + Rectangle.X, Rectangle.Height - EndArc + Rectangle.Y, EndArc, EndArc), 0, 90);

            // Bottom left arc
            GP.AddArc(new Rectangle(Rectangle.X, Rectangle.Height - EndArc + Rectangle.Y, EndArc, EndArc), 90, 90);

            // Left line
            GP.AddLine(new Point(Rectangle.X, Rectangle.Height - EndArc + Rectangle.Y), new Point(Rectangle.X, Curve + Rectangle.Y));


            return GP;
        }

        /// <summary>
        /// Draws Rectangle With Rounded Top, Two Arcs And Two Lines
        /// </summary>
        /// <param name="Rectangle">Rectangle</param>
        /// <param name="Curve">Curve</param>
        /// <returns>GraphicsPath</returns>
        public static GraphicsPath RoundedTopRect(Rectangle Rectangle, int Curve)
        {
            GraphicsPath GP = new GraphicsPath();

            // Only the top corners are rounded; the bottom corners stay square.
            int EndArc = Curve * 2;

            // Top left arc
            GP.AddArc(new Rectangle(Rectangle.X, Rectangle.Y, EndArc, EndArc), -180, 90);

            // Top right arc
            GP.AddArc(new Rectangle(Rectangle.Width - EndArc + Rectangle.X, Rectangle.Y, EndArc, EndArc), -90, 90);

            // Side lines
            GP.AddLine(new Point(Rectangle.X + Rectangle.Width, Rectangle.Y + EndArc), new Point(Rectangle.X + Rectangle.Width, Rectangle.Y + Rectangle.Height - 1));
            // The segment GraphicsPath inserts between the end of the right line and the start of
            // this one forms the bottom edge, one pixel above the rectangle's bottom.
            GP.AddLine(new Point(Rectangle.X, Rectangle.Height - 1 + Rectangle.Y), new Point(Rectangle.X, Rectangle.Y + Curve));
            // The right line sits at X + Width, where the top-right arc box ends.
            return GP;
        }
    }
}
