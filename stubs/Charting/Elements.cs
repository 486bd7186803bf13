// Stand-in for the chart elements of the WinForms chart control (series, points, chart area,
// axes): plain holders of the values and colours the program sets.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GameBot.Tests")]

namespace System.Windows.Forms.DataVisualization.Charting
{
	public class DataPoint
	{
		public DataPoint()
		{
		}

		public DataPoint(double xValue, double yValue)
		{
			XValue = xValue;
			YValue = yValue;
		}

		// The text is read as a number where it is one; other text (a card rank, "K") is kept as
		// the point's text with no value, and the point is drawn as a gap.
		public DataPoint(double xValue, string yValues)
		{
			// The WinForms DataPoint reads yValues as a comma-separated list of Y values, while
			// this stub reads one value only.
			XValue = xValue;
			YText = yValues;
			double dValue;
			YValue = double.TryParse(yValues, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue) ? dValue : double.NaN;
		}

		public string AxisLabel { get; set; }

		/// <summary>
		/// These are internal here, and YValue is a single number, while the WinForms DataPoint has
		/// a public XValue and a YValues array.
		/// </summary>
		internal double XValue { get; private set; }
		internal double YValue { get; private set; }
		internal string YText { get; private set; }
	}

	public class DataPointCollection
	{
		private readonly List<DataPoint> m_lstPoint = new List<DataPoint>();

		internal event EventHandler Changed;

		public int Count
		{
			get { return m_lstPoint.Count; }
		}

		internal DataPoint this[int index]
		{
			get { return m_lstPoint[index]; }
		}

		public void Add(DataPoint point)
		{
			m_lstPoint.Add(point);
			Changed?.Invoke(this, EventArgs.Empty);
		}

		public void Clear()
		{
			m_lstPoint.Clear();
			Changed?.Invoke(this, EventArgs.Empty);
		}
	}

	public class Series
	{
		public Series()
		{
			Points = new DataPointCollection();
		}

		public Series(string name) : this()
		{
			Name = name;
		}

		internal string Name { get; private set; }

		public DataPointCollection Points { get; private set; }

		public Color Color { get; set; }
		public Color BorderColor { get; set; }
		public Color MarkerColor { get; set; }
		public Color MarkerBorderColor { get; set; }
		public Color LabelForeColor { get; set; }
	}

	public class LabelStyle
	{
		public Color ForeColor { get; set; } = Color.Black;
	}

	public class Grid
	{
		public Color LineColor { get; set; } = Color.LightGray;
	}

	public class Axis
	{
		public Axis()
		{
			LabelStyle = new LabelStyle();
			MajorGrid = new Grid();
		}

		public Color LineColor { get; set; } = Color.Black;
		public LabelStyle LabelStyle { get; private set; }
		public Grid MajorGrid { get; private set; }
	}

	public class ChartArea
	{
		public ChartArea()
		{
			AxisX = new Axis();
			AxisY = new Axis();
		}

		public ChartArea(string name) : this()
		{
			Name = name;
		}

		internal string Name { get; private set; }

		public Color BackColor { get; set; } = Color.Empty;
		public Axis AxisX { get; private set; }
		public Axis AxisY { get; private set; }
	}

	public class SeriesCollection
	{
		private readonly List<Series> m_lstSeries = new List<Series>();

		internal event EventHandler Changed;

		/// <summary>
		/// Count is internal here, while the WinForms SeriesCollection makes it public.
		/// </summary>
		internal int Count
		{
			get { return m_lstSeries.Count; }
		}

		public Series this[int index]
		{
			get { return m_lstSeries[index]; }
		}

		public void Add(Series series)
		{
			m_lstSeries.Add(series);
			series.Points.Changed += (sender, e) => Changed?.Invoke(this, EventArgs.Empty);
			Changed?.Invoke(this, EventArgs.Empty);
		}
	}

	public class ChartAreaCollection
	{
		private readonly List<ChartArea> m_lstArea = new List<ChartArea>();

		internal int Count
		{
			get { return m_lstArea.Count; }
		}

		public ChartArea this[int index]
		{
			get { return m_lstArea[index]; }
		}

		public void Add(ChartArea chartArea)
		{
			m_lstArea.Add(chartArea);
		}
	}
}
