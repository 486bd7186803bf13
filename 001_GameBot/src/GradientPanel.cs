/*
 * A panel whose background is a gradient between the colours of its four corners. Between
 * BeginInit and EndInit the colour changes do not repaint; EndInit repaints once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GameBot
{
    public class GradientPanel : Panel, ISupportInitialize
    {
        private Color m_oGradientTopLeft = SystemColors.Control;
        private Color m_oGradientTopRight = SystemColors.Control;
        private Color m_oGradientBottomLeft = SystemColors.Control;
        private Color m_oGradientBottomRight = SystemColors.Control;
        /// <summary>
        /// 初始化中，不重绘
        /// </summary>
        private bool m_isInitializing = false;

        public Color GradientTopLeft
        {
            get { return m_oGradientTopLeft; }
            set { m_oGradientTopLeft = value; RepaintGradient(); }
        }

        public Color GradientTopRight
        {
            get { return m_oGradientTopRight; }
            set { m_oGradientTopRight = value; RepaintGradient(); }
        }

        public Color GradientBottomLeft
        {
            get { return m_oGradientBottomLeft; }
            set { m_oGradientBottomLeft = value; RepaintGradient(); }
        }

        public Color GradientBottomRight
        {
            get { return m_oGradientBottomRight; }
            set { m_oGradientBottomRight = value; RepaintGradient(); }
        }

        public void BeginInit()
        {
            m_isInitializing = true;
        }

        public void EndInit()
        {
            m_isInitializing = false;
            Invalidate();
        }

        private void RepaintGradient()
        {
            if (!m_isInitializing)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Each column runs from top to bottom between colours mixed from the corners by its place
        /// across, so four equal colours give a plain fill.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle rect = ClientRectangle;
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            for (int x = 0; x < rect.Width; x++)
            {
                float fAcross = rect.Width == 1 ? 0f : (float)x / (rect.Width - 1);
                Color oTop = MixColor(m_oGradientTopLeft, m_oGradientTopRight, fAcross);
                Color oBottom = MixColor(m_oGradientBottomLeft, m_oGradientBottomRight, fAcross);
                Rectangle column = new Rectangle(rect.X + x, rect.Y, 1, rect.Height);
                // The brush runs one pixel past each end of the column, so no row is wrapped round.
                using (LinearGradientBrush brush = new LinearGradientBrush(new Point(column.X, column.Top - 1), new Point(column.X, column.Bottom + 1), oTop, oBottom))
                {
                    e.Graphics.FillRectangle(brush, column);
                }
            }
        }

        private static Color MixColor(Color p_oFrom, Color p_oTo, float p_fPart)
        {
            return Color.FromArgb(
                (int)(p_oFrom.A + (p_oTo.A - p_oFrom.A) * p_fPart),
                (int)(p_oFrom.R + (p_oTo.R - p_oFrom.R) * p_fPart),
                (int)(p_oFrom.G + (p_oTo.G - p_oFrom.G) * p_fPart),
                (int)(p_oFrom.B + (p_oTo.B - p_oFrom.B) * p_fPart));
        }
    }
}
