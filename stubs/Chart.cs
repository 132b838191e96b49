/*
 * Stand-in for the WinForms chart control (Mono's one throws NotImplementedException on
 * ChartAreas.Add). It keeps chart areas, legends and series in collections looked up by Name, and
 * the points of each series. Painting draws the area's major grid at each Interval and every series
 * as a plain polyline, scaled to the Minimum..Maximum of the axes of the area it names; an axis
 * whose Maximum is not above its Minimum (as before they are set) draws nothing. The chart fills
 * its whole client area; legends, fonts, palettes and chart types are only stored. Adding or
 * clearing the points of a series that sits in a chart repaints that chart, so the chart follows
 * Main_Chart_Update also after it is shown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum Docking { Top, Right, Bottom, Left }

    public enum ChartColorPalette { None }

    public enum SeriesChartType { Line }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
        /// <summary>The chart whose collection holds the element; null until it is added.</summary>
        internal Chart Chart;
    }

    /// <summary>
    /// A list whose string indexer finds the item by its Name at the time of the call, and throws
    /// ArgumentException when there is none.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Chart Owner;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.Chart = Owner;
        }

        public T this[string name]
        {
            get
            {
                T item = FindByName(name);
                if (item == null)
                {
                    throw new ArgumentException("No chart element named '" + name + "'.");
                }
                return item;
            }
        }

        public T FindByName(string name)
        {
            foreach (T item in this)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return null;
        }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        /// <summary>Spacing of the major grid lines; 0 draws none.</summary>
        public double Interval { get; set; }
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; }
        public StringAlignment Alignment { get; set; }
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Repaint();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Repaint();
        }

        private void Repaint()
        {
            if (series.Chart != null)
            {
                series.Chart.Invalidate();
            }
        }
    }

    public class Series : ChartNamedElement
    {
        /// <summary>Name of the chart area the series is drawn in.</summary>
        public string ChartArea { get; set; }
        /// <summary>Name of the legend the series is listed in; only stored.</summary>
        public string Legend { get; set; }
        public string LegendText { get; set; } = "";
        public bool IsVisibleInLegend { get; set; } = true;
        public Font Font { get; set; }
        /// <summary>Line colour; Color.Empty draws in the chart's ForeColor.</summary>
        public Color Color { get; set; } = Color.Empty;
        /// <summary>Line width in pixels.</summary>
        public int BorderWidth { get; set; } = 1;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public DataPointCollection Points { get; }

        public Series()
        {
            Points = new DataPointCollection(this);
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Series.Owner = this;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public ChartColorPalette Palette { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle plot = new Rectangle(2, 2, ClientSize.Width - 5, ClientSize.Height - 5);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            g.SetClip(plot);

            foreach (ChartArea area in ChartAreas)
            {
                Axis ax = area.AxisX;
                Axis ay = area.AxisY;
                if (ax.Interval > 0 && ax.Maximum > ax.Minimum)
                {
                    using (Pen pen = new Pen(ax.MajorGrid.LineColor))
                    {
                        for (double x = ax.Minimum; x <= ax.Maximum; x += ax.Interval)
                        {
                            float px = plot.Left + (float)((x - ax.Minimum) / (ax.Maximum - ax.Minimum) * plot.Width);
                            g.DrawLine(pen, px, plot.Top, px, plot.Bottom);
                        }
                    }
                }
                if (ay.Interval > 0 && ay.Maximum > ay.Minimum)
                {
                    using (Pen pen = new Pen(ay.MajorGrid.LineColor))
                    {
                        for (double y = ay.Minimum; y <= ay.Maximum; y += ay.Interval)
                        {
                            float py = plot.Bottom - (float)((y - ay.Minimum) / (ay.Maximum - ay.Minimum) * plot.Height);
                            g.DrawLine(pen, plot.Left, py, plot.Right, py);
                        }
                    }
                }
            }

            foreach (Series s in Series)
            {
                ChartArea area = ChartAreas.FindByName(s.ChartArea);
                if (area == null || s.Points.Count < 2)
                {
                    continue;
                }
                Axis ax = area.AxisX;
                Axis ay = area.AxisY;
                if (ax.Maximum <= ax.Minimum || ay.Maximum <= ay.Minimum)
                {
                    continue;
                }

                List<PointF> pts = new List<PointF>();
                foreach (DataPoint p in s.Points)
                {
                    float px = plot.Left + (float)((p.XValue - ax.Minimum) / (ax.Maximum - ax.Minimum) * plot.Width);
                    float py = plot.Bottom - (float)((p.YValues[0] - ay.Minimum) / (ay.Maximum - ay.Minimum) * plot.Height);
                    pts.Add(new PointF(px, py));
                }
                using (Pen pen = new Pen(s.Color.IsEmpty ? ForeColor : s.Color, Math.Max(1, s.BorderWidth)))
                {
                    g.DrawLines(pen, pts.ToArray());
                }
            }
        }
    }
}
