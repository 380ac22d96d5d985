/*
 * Builds a closed-looking rounded-rectangle outline: four quarter arcs of radius Curve, traced
 * clockwise from the top-left corner, with GraphicsPath joining them by straight edges.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CyneTra

{
    internal sealed class RoundRectangle
    {
        public static GraphicsPath RoundRect(Rectangle Rectangle, int Curve)
        {
            GraphicsPath gp = new GraphicsPath();

            // Each arc sits in a square twice the radius wide, so Curve 5 on a 100-wide rectangle
            // at x 0 puts the right arcs at x 90.
            int EndArc = Curve * 2;

            // Top left arc
            gp.AddArc(new Rectangle(Rectangle.X, Rectangle.Y, EndArc, EndArc), -180, 90);

            // Top right arc
            gp.AddArc(new Rectangle(Rectangle.Width - EndArc + Rectangle.X, Rectangle.Y, EndArc, EndArc), -90, 90);

            // Bottom right arc
            gp.AddArc(new Rectangle(Rectangle.Width - EndArc + Rectangle.X, Rectangle.Height - EndArc + Rectangle.Y, EndArc, EndArc), 0, 90);

            // Bottom left arc
            gp.AddArc(new Rectangle(Rectangle.X, Rectangle.Height - EndArc + Rectangle.Y, EndArc, EndArc), 90, 90);

            // Left line
            gp.AddLine(new Point(Rectangle.X, Rectangle.Height - EndArc + Rectangle.Y), new Point(Rectangle.X, Curve + Rectangle.Y));


            return gp;
        }
    }
}
