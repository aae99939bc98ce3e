// Stand-in for the Steema TeeChart series classes, a commercial charting library that no
// package registry here serves. Only the members the window calls are here; written from
// those callers. A series keeps its points and the chart draws them.
using System.Collections.Generic;
using System.Drawing;

namespace Steema.TeeChart.Styles
{
	public enum ArrowHeadStyles { None, Line, Solid }
	public enum PointerStyles { Rectangle, Circle, Triangle }
	public enum ValueListOrder { None, Ascending, Descending }

	public class ValueList
	{
		public string DataMember { get; set; }
		public ValueListOrder Order { get; set; }
	}

	public class Callout
	{
		public ArrowHeadStyles ArrowHead { get; set; }
		public int ArrowHeadSize { get; set; }
		public ChartBrush Brush { get; } = new ChartBrush();
		public int Distance { get; set; }
		public bool Draw3D { get; set; }
		public int Length { get; set; }
		public PointerStyles Style { get; set; }
	}

	public class SeriesMarks : TextShape
	{
		public Callout Callout { get; } = new Callout();
	}

	public class SeriesPointer
	{
		public ChartBrush Brush { get; } = new ChartBrush();
		public ChartPen Pen { get; } = new ChartPen();
		public PointerStyles Style { get; set; }
		public bool Visible { get; set; }
	}

	/// <summary>
	/// A list of (x, y) points; a null point keeps its slot but is neither shown nor counted.
	/// </summary>
	public abstract class Series
	{
		internal readonly List<double> xs = new List<double>();
		internal readonly List<double> ys = new List<double>();
		internal readonly List<bool> nulls = new List<bool>();

		public string Title { get; set; }
		public abstract Color Color { get; set; }
		public ChartPen LinePen { get; } = new ChartPen();
		public SeriesMarks Marks { get; } = new SeriesMarks();
		public ValueList XValues { get; } = new ValueList();
		public ValueList YValues { get; } = new ValueList();

		public int Count { get { return ys.Count; } }

		/// <summary>Adds y at the next x, which is the point's index.</summary>
		public int Add(double y)
		{
			return Add(xs.Count, y);
		}

		public int Add(double x, double y)
		{
			xs.Add(x);
			ys.Add(y);
			nulls.Add(false);
			return ys.Count - 1;
		}

		public void Clear()
		{
			xs.Clear();
			ys.Clear();
			nulls.Clear();
		}

		public void SetNull(int index)
		{
			nulls[index] = true;
		}

		public bool IsNull(int index)
		{
			return nulls[index];
		}

		public double MinYValue()
		{
			return Extreme(ys, false);
		}

		public double MaxYValue()
		{
			return Extreme(ys, true);
		}

		internal double MinXValue()
		{
			return Extreme(xs, false);
		}

		internal double MaxXValue()
		{
			return Extreme(xs, true);
		}

		/// <summary>The smallest or largest shown value, or 0 when no point is shown.</summary>
		private double Extreme(List<double> values, bool max)
		{
			bool found = false;
			double result = 0;
			for (int i = 0; i < values.Count; i++)
			{
				if (nulls[i]) continue;
				if (!found || (max ? values[i] > result : values[i] < result)) result = values[i];
				found = true;
			}
			return result;
		}

		internal abstract void Draw(Graphics g, System.Func<double, double, PointF> toScreen);
	}

	/// <summary>Points drawn as small squares.</summary>
	public class Points : Series
	{
		public SeriesPointer Pointer { get; } = new SeriesPointer();

		public override Color Color
		{
			get { return Pointer.Brush.Color; }
			set { Pointer.Brush.Color = value; }
		}

		internal override void Draw(Graphics g, System.Func<double, double, PointF> toScreen)
		{
			using (Brush brush = new SolidBrush(Color))
				for (int i = 0; i < Count; i++)
				{
					if (nulls[i]) continue;
					PointF p = toScreen(xs[i], ys[i]);
					g.FillRectangle(brush, p.X - 3, p.Y - 3, 6, 6);
				}
		}
	}

	/// <summary>Points joined by lines; a null point breaks the line.</summary>
	public class FastLine : Series
	{
		public override Color Color
		{
			get { return LinePen.Color; }
			set { LinePen.Color = value; }
		}

		internal override void Draw(Graphics g, System.Func<double, double, PointF> toScreen)
		{
			using (Pen pen = new Pen(LinePen.Color))
				for (int i = 1; i < Count; i++)
				{
					if (nulls[i - 1] || nulls[i]) continue;
					g.DrawLine(pen, toScreen(xs[i - 1], ys[i - 1]), toScreen(xs[i], ys[i]));
				}
		}
	}
}
