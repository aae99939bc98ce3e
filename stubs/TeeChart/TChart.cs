// Stand-in for the Steema TeeChart chart control, a commercial charting library that no
// package registry here serves. Only the members the window calls are here; written from
// those callers. It draws its series plainly: a frame, the points or lines, and a legend of
// the series titles. The 3D view is kept as a setting only and is not drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart
{
	public enum LegendAlignments { Left, Right, Top, Bottom }
	public enum LegendStyles { Auto, Series, Values, LastValues }
	public enum LegendTextStyles { Plain, LeftValue, RightValue }

	public class ShadowSettings { public bool Visible { get; set; } }
	public class ChartPen { public Color Color { get; set; } = Color.Black; public bool Visible { get; set; } = true; }
	public class ChartBrush { public Color Color { get; set; } }
	public class BevelSettings { public Color ColorOne { get; set; } public int Width { get; set; } }

	public class ChartFont
	{
		public ShadowSettings Shadow { get; } = new ShadowSettings();
		public GraphicsUnit Unit { get; set; }
		public bool Bold { get; set; }
	}

	public class TextShape
	{
		public ChartFont Font { get; } = new ChartFont();
		public ShadowSettings Shadow { get; } = new ShadowSettings();
		public ChartPen Pen { get; } = new ChartPen();
		public bool Visible { get; set; } = true;
		public bool AdjustFrame { get; set; }
		public string[] Lines { get; set; }
	}

	public class Legend : TextShape
	{
		public LegendAlignments Alignment { get; set; }
		public bool CheckBoxes { get; set; }
		public bool FontSeriesColor { get; set; }
		public LegendStyles LegendStyle { get; set; }
		public LegendTextStyles TextStyle { get; set; }
		public TextShape Title { get; } = new TextShape();
	}

	public class Wall
	{
		public bool AutoHide { get; set; }
		public ChartBrush Brush { get; } = new ChartBrush();
		public ShadowSettings Shadow { get; } = new ShadowSettings();
	}

	public class Walls
	{
		public Wall Back { get; } = new Wall();
		public Wall Bottom { get; } = new Wall();
		public Wall Left { get; } = new Wall();
		public Wall Right { get; } = new Wall();
	}

	public class ChartPanel : Wall
	{
		public BevelSettings Bevel { get; } = new BevelSettings();
		public BevelSettings ImageBevel { get; } = new BevelSettings();
		public int MarginLeft { get; set; }
	}

	public class Aspect
	{
		public double ElevationFloat { get; set; }
		public double RotationFloat { get; set; }
		public int Chart3DPercent { get; set; }
		public bool View3D { get; set; }
	}

	public class AxisGrid
	{
		public DashStyle Style { get; set; }
		public double ZPosition { get; set; }
	}

	/// <summary>
	/// An axis whose range follows the data while AutomaticMinimum and AutomaticMaximum are set,
	/// and Minimum and Maximum otherwise.
	/// </summary>
	public class Axis
	{
		private readonly SeriesCollection series;

		internal Axis(SeriesCollection series)
		{
			this.series = series;
		}

		public bool AutomaticMinimum { get; set; } = true;
		public bool AutomaticMaximum { get; set; } = true;
		public double Minimum { get; set; }
		public double Maximum { get; set; }
		public int MinimumOffset { get; set; }
		public AxisGrid Grid { get; } = new AxisGrid();
		public TextShape Labels { get; } = new TextShape();
		public TextShape Title { get; } = new TextShape();

		public bool Automatic
		{
			get { return AutomaticMinimum && AutomaticMaximum; }
			set { AutomaticMinimum = value; AutomaticMaximum = value; }
		}

		/// <summary>The largest shown Y value over the chart's series.</summary>
		public double MaxYValue
		{
			get
			{
				double max = 0;
				bool found = false;
				foreach (Series s in series)
					if (HasShownPoint(s))
					{
						if (!found || s.MaxYValue() > max) max = s.MaxYValue();
						found = true;
					}
				return max;
			}
		}

		public void SetMinMax(double min, double max)
		{
			Minimum = min;
			Maximum = max;
			AutomaticMinimum = false;
			AutomaticMaximum = false;
		}

		internal static bool HasShownPoint(Series s)
		{
			for (int i = 0; i < s.Count; i++)
				if (!s.IsNull(i)) return true;
			return false;
		}
	}

	public class Axes
	{
		internal Axes(SeriesCollection series)
		{
			Left = new Axis(series);
			Right = new Axis(series);
			Top = new Axis(series);
			Bottom = new Axis(series);
			Depth = new Axis(series);
			DepthTop = new Axis(series);
		}

		public Axis Left { get; private set; }
		public Axis Right { get; private set; }
		public Axis Top { get; private set; }
		public Axis Bottom { get; private set; }
		public Axis Depth { get; private set; }
		public Axis DepthTop { get; private set; }
	}

	public class SeriesCollection : List<Series>
	{
		private readonly TChart chart;

		internal SeriesCollection(TChart chart)
		{
			this.chart = chart;
		}

		public new void Add(Series s)
		{
			base.Add(s);
			chart.Repaint();
		}

		public new void Clear()
		{
			base.Clear();
			chart.Repaint();
		}
	}

	public class TChart : Control
	{
		public TChart()
		{
			Series = new SeriesCollection(this);
			Axes = new Axes(Series);
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public SeriesCollection Series { get; private set; }
		public Axes Axes { get; private set; }
		public Aspect Aspect { get; } = new Aspect();
		public TextShape Header { get; } = new TextShape();
		public TextShape SubHeader { get; } = new TextShape();
		public TextShape Footer { get; } = new TextShape();
		public TextShape SubFooter { get; } = new TextShape();
		public Legend Legend { get; } = new Legend();
		public ChartPanel Panel { get; } = new ChartPanel();
		public Walls Walls { get; } = new Walls();
		public bool AutoRepaint { get; set; } = true;

		internal void Repaint()
		{
			if (AutoRepaint) Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Rectangle frame = new Rectangle(45, 22, Math.Max(1, Width - 55), Math.Max(1, Height - 42));
			g.DrawRectangle(Pens.Gray, frame);

			// The ranges over the shown points, then the left axis' own range where it is fixed.
			bool found = false;
			double xMin = 0, xMax = 0, yMin = 0, yMax = 0;
			foreach (Series s in Series)
			{
				if (!Axis.HasShownPoint(s)) continue;
				if (!found || s.MinXValue() < xMin) xMin = s.MinXValue();
				if (!found || s.MaxXValue() > xMax) xMax = s.MaxXValue();
				if (!found || s.MinYValue() < yMin) yMin = s.MinYValue();
				if (!found || s.MaxYValue() > yMax) yMax = s.MaxYValue();
				found = true;
			}
			// Only the left axis uses its fixed range. A range set on Bottom or any other axis is
			// stored but never applied here, unlike TeeChart, which scales each axis by its own
			// setting.
			if (!Axes.Left.AutomaticMinimum) yMin = Axes.Left.Minimum;
			if (!Axes.Left.AutomaticMaximum) yMax = Axes.Left.Maximum;
			if (xMax <= xMin) { xMin -= 1; xMax += 1; }
			if (yMax <= yMin) { yMin -= 1; yMax += 1; }

			g.DrawString(yMax.ToString("G4"), Font, Brushes.Black, 0, frame.Top);
			g.DrawString(yMin.ToString("G4"), Font, Brushes.Black, 0, frame.Bottom - Font.Height);
			g.DrawString(xMin.ToString("G4"), Font, Brushes.Black, frame.Left, frame.Bottom + 2);
			string right = xMax.ToString("G4");
			g.DrawString(right, Font, Brushes.Black, frame.Right - g.MeasureString(right, Font).Width, frame.Bottom + 2);

			Func<double, double, PointF> toScreen = (x, y) => new PointF(
				(float)(frame.Left + (x - xMin) / (xMax - xMin) * frame.Width),
				(float)(frame.Bottom - (y - yMin) / (yMax - yMin) * frame.Height));
			g.SetClip(frame);
			foreach (Series s in Series)
				s.Draw(g, toScreen);
			g.ResetClip();

			// Legend: the series titles in their colours along the top, clear of a corner check box.
			float left = frame.Left + 60;
			// This stub always draws the legend along the top, whatever Legend.Visible, Alignment
			// or CheckBoxes hold, and it never draws Header, Footer or axis titles. In TeeChart
			// these settings hide, move or show them.
			foreach (Series s in Series)
			{
				string title = s.Title ?? "";
				using (Brush brush = new SolidBrush(s.Color))
				{
					g.FillRectangle(brush, left, 6, 10, 10);
					g.DrawString(title, Font, Brushes.Black, left + 12, 3);
				}
				left += 20 + g.MeasureString(title, Font).Width;
			}
		}
	}
}
