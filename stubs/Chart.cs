/*
 * Stand-in for the WinForms chart control (Mono's one throws NotImplementedException on
 * ChartAreas.Add). It keeps chart areas, legends and series in collections looked up by Name, and
 * the points of each series; axes, legends, fonts, palettes and chart types are only stored. It
 * draws nothing: on the home page the chart lies behind the tab control, which covers it.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum Docking { Bottom }

    public enum ChartColorPalette { None }

    public enum SeriesChartType { Line }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// A list whose string indexer finds the item by its Name at the time of the call, and throws
    /// ArgumentException when there is none.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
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
        public Color LineColor { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        /// <summary>Spacing of the major grid lines.</summary>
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
        public bool Enabled { get; set; }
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
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
        }
    }

    public class Series : ChartNamedElement
    {
        /// <summary>Name of the chart area the series belongs to.</summary>
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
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
    }
}
