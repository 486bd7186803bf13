// Stand-in for the WinForms chart control: keeps its series and chart areas and paints the
// first series plainly on the first chart area: a line with markers when the series has a
// marker colour, else bars; each point labelled with its value and its axis label.
using System;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public class Chart : Control
	{
		private const int c_iMargin = 24;

		public Chart()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
			Series = new SeriesCollection();
			ChartAreas = new ChartAreaCollection();
			// A change of the points repaints the chart, on the thread that owns it.
			Series.Changed += (sender, e) =>
			{
				if (!IsHandleCreated || IsDisposed)
				{
					return;
				}
				if (InvokeRequired)
				{
					BeginInvoke(new Action(Invalidate));
				}
				else
				{
					Invalidate();
				}
			};
		}

		public SeriesCollection Series { get; private set; }

		public ChartAreaCollection ChartAreas { get; private set; }

		/// <summary>
		/// Only the first series on the first chart area is painted, with a fixed margin, four grid
		/// lines and labels for the two axis ends only. The WinForms chart draws every series on
		/// its own area, and there the series' chart type chooses line or column, not a marker
		/// colour.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			if (Series.Count == 0 || ChartAreas.Count == 0)
			{
				return;
			}
			ChartArea area = ChartAreas[0];
			Series series = Series[0];
			Rectangle plot = new Rectangle(c_iMargin, c_iMargin, Width - c_iMargin * 2, Height - c_iMargin * 2);
			if (plot.Width <= 0 || plot.Height <= 0)
			{
				return;
			}
			if (!area.BackColor.IsEmpty)
			{
				using (SolidBrush brush = new SolidBrush(area.BackColor))
				{
					g.FillRectangle(brush, plot);
				}
			}
			DataPointCollection points = series.Points;
			double dMin = 0.0;
			double dMax = 0.0;
			for (int i = 0; i < points.Count; i++)
			{
				double y = points[i].YValue;
				if (!double.IsNaN(y))
				{
					dMin = Math.Min(dMin, y);
					dMax = Math.Max(dMax, y);
				}
			}
			if (dMax - dMin < 1e-9)
			{
				dMax = dMin + 1.0;
			}
			Func<double, float> toY = (y) => plot.Bottom - (float)((y - dMin) / (dMax - dMin) * plot.Height);
			using (Pen gridPen = new Pen(area.AxisY.MajorGrid.LineColor))
			{
				for (int i = 1; i <= 4; i++)
				{
					float gy = plot.Bottom - plot.Height * i / 4f;
					g.DrawLine(gridPen, plot.Left, gy, plot.Right, gy);
				}
			}
			using (Pen xPen = new Pen(area.AxisX.LineColor))
			using (Pen yPen = new Pen(area.AxisY.LineColor))
			{
				g.DrawLine(xPen, plot.Left, toY(0.0), plot.Right, toY(0.0));
				g.DrawLine(yPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
			}
			TextRenderer.DrawText(g, dMax.ToString("0.##", CultureInfo.InvariantCulture), Font, new Point(0, plot.Top), area.AxisY.LabelStyle.ForeColor);
			TextRenderer.DrawText(g, dMin.ToString("0.##", CultureInfo.InvariantCulture), Font, new Point(0, plot.Bottom - Font.Height), area.AxisY.LabelStyle.ForeColor);
			if (points.Count == 0)
			{
				return;
			}
			float fSlot = plot.Width / (float)points.Count;
			bool bLine = !series.MarkerColor.IsEmpty;
			Color seriesColor = series.Color.IsEmpty ? Color.SteelBlue : series.Color;
			Color labelColor = series.LabelForeColor.IsEmpty ? ForeColor : series.LabelForeColor;
			PointF? previous = null;
			using (SolidBrush fill = new SolidBrush(seriesColor))
			using (Pen linePen = new Pen(seriesColor, 2f))
			using (Pen borderPen = new Pen(series.BorderColor.IsEmpty ? seriesColor : series.BorderColor))
			using (SolidBrush markerFill = new SolidBrush(bLine ? series.MarkerColor : seriesColor))
			using (Pen markerPen = new Pen(series.MarkerBorderColor.IsEmpty ? seriesColor : series.MarkerBorderColor))
			{
				for (int i = 0; i < points.Count; i++)
				{
					DataPoint point = points[i];
					float x = plot.Left + fSlot * i + fSlot / 2f;
					string stValue = double.IsNaN(point.YValue) ? point.YText : point.YValue.ToString("0.##", CultureInfo.InvariantCulture);
					float fTop = toY(0.0);
					if (!double.IsNaN(point.YValue))
					{
						float y = toY(point.YValue);
						fTop = y;
						if (bLine)
						{
							if (previous.HasValue)
							{
								g.DrawLine(linePen, previous.Value, new PointF(x, y));
							}
							g.FillEllipse(markerFill, x - 3f, y - 3f, 6f, 6f);
							g.DrawEllipse(markerPen, x - 3f, y - 3f, 6f, 6f);
							previous = new PointF(x, y);
						}
						else
						{
							RectangleF bar = RectangleF.FromLTRB(x - fSlot * 0.35f, Math.Min(y, toY(0.0)), x + fSlot * 0.35f, Math.Max(y, toY(0.0)));
							g.FillRectangle(fill, bar);
							g.DrawRectangle(borderPen, bar.X, bar.Y, bar.Width, bar.Height);
						}
					}
					else
					{
						previous = null;
					}
					TextFormatFlags centre = TextFormatFlags.HorizontalCenter | TextFormatFlags.NoPadding;
					// Every point's value is written above it here, while the WinForms chart shows
					// values as labels only when IsValueShownAsLabel is set.
					TextRenderer.DrawText(g, stValue ?? string.Empty, Font, new Rectangle((int)(x - fSlot / 2f), (int)fTop - Font.Height - 2, (int)fSlot, Font.Height), labelColor, centre);
					TextRenderer.DrawText(g, point.AxisLabel ?? string.Empty, Font, new Rectangle((int)(x - fSlot / 2f), plot.Bottom + 2, (int)fSlot, Font.Height), area.AxisX.LabelStyle.ForeColor, centre);
				}
			}
		}
	}
}
