/*
 * Builds a rounded-rectangle GraphicsPath from four quarter arcs, running clockwise from the
 * top-left corner.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RoundedShapes
{
    internal sealed class RoundedPathBuilder
    {
        // Methods
        public static GraphicsPath CreateRoundedPath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            // For rect (0,0,100,50) and radius 10, diameter 20 puts the right-hand corner boxes at
            // x 80 and the bottom ones at y 30.
            int diameter = radius * 2;
            path.AddArc(new Rectangle(rect.X, rect.Y, diameter, diameter), -180f, 90f);
            path.AddArc(new Rectangle((rect.Width - diameter) + rect.X, rect.Y, diameter, diameter), -90f, 90f);
            path.AddArc(new Rectangle((rect.Width - diameter) + rect.X, (rect.Height - diameter) + rect.Y, diameter, diameter), 0f, 90f);
            path.AddArc(new Rectangle(rect.X, (rect.Height - diameter) + rect.Y, diameter, diameter), 90f, 90f);
            // Draws the left edge from the bottom-left arc back up to the top-left arc.
            path.AddLine(new Point(rect.X, (rect.Height - diameter) + rect.Y), new Point(rect.X, radius + rect.Y));
            return path;
        }
    }
}
