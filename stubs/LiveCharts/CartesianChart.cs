// Stand-in for the LiveCharts chart library (LiveCharts, LiveCharts.Wpf and LiveCharts.WinForms),
// which NuGet does not serve for Windows Forms here. A chart renderer is not rebuilt: this
// CartesianChart is a plain Windows Forms control that keeps its series, their values, the Y axes
// and the legend place as the data-logging forms set them, and draws nothing.
using System.Collections.Generic;
using System.Windows.Forms;

namespace LiveCharts
{
    public enum LegendLocation
    {
        None,
        Top,
        Bottom,
        Left,
        Right
    }

    public interface IChartValues : System.Collections.IList
    {
    }

    public class ChartValues<T> : List<T>, IChartValues
    {
    }

    public class SeriesCollection : List<Wpf.LineSeries>
    {
    }
}

namespace LiveCharts.Wpf
{
    public class LineSeries
    {
        public string Title { get; set; }

        public IChartValues Values { get; set; }
    }

    public class Axis
    {
        public double MinValue { get; set; } = double.NaN;

        public double MaxValue { get; set; } = double.NaN;
    }
}

namespace LiveCharts.WinForms
{
    public class CartesianChart : Control
    {
        public SeriesCollection Series { get; set; } = new SeriesCollection();

        public List<Wpf.Axis> AxisY { get; } = new List<Wpf.Axis>();

        public LegendLocation LegendLocation { get; set; }
    }
}
