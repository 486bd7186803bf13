/*
 * Adds drawing helpers to Graphics: FillCircle turns a center and radius into the bounding box
 * that FillEllipse takes, and three more pass their arguments unchanged to Graphics methods with
 * the same signature.
 */
using System.Drawing;

namespace GameBot
{
    public static class GraphicsExtensions
    {
        public static void FillCircle(this Graphics g, Brush brush, float centerX, float centerY, float radius)
        {
            // Center (10, 20) with radius 5 gives a box at x 5, y 15 with width and height 10.
            g.FillEllipse(brush, centerX - radius, centerY - radius, radius + radius, radius + radius);
        }

        public static void FillRectangle(this Graphics g, Brush brush, float p_fPointX, float p_fPointY, float p_fWidth, float p_fHeight)
        {
            // C# picks an instance method before an extension method, so this call goes to
            // Graphics itself and does not recurse.
            g.FillRectangle(brush, p_fPointX, p_fPointY, p_fWidth, p_fHeight);
        }

        public static void DrawLine(this Graphics g, Pen p, float p_fPoint1X, float p_fPoint1Y, float p_fPoint2X, float p_fPoint2Y)
        {
            g.DrawLine(p, p_fPoint1X, p_fPoint1Y, p_fPoint2X, p_fPoint2Y);
        }

        public static void DrawLine(this Graphics g, Pen p, Point p_oPoint1, Point p_oPoint2)
        {
            g.DrawLine(p, p_oPoint1, p_oPoint2);
        }
    }
}
