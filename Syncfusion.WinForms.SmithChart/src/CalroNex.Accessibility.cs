/*
 * Exposes the chart control to accessibility clients as a tree of accessible objects: the root
 * chart object hands out legend, chart area and title children, the chart area hands out one
 * object per series, each series hands out one object per data point, and the legend hands out
 * legend item objects by index. Every node wraps the same chart control and reads the chart's
 * layout rectangles, series collection and legend controls at the moment a count or bounds is
 * asked for. The values therefore follow the chart's last layout, except that a series node keeps
 * the series it looked up when it was created. Child objects are built fresh on each GetChild call
 * rather than cached.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Root accessible object for the chart; Name and Description come from the control's own
    /// AccessibleName and AccessibleDescription, and the Chart role tells screen readers what kind
    /// of element it is.
    /// </summary>
    public class CalroNexAccessibilityObject : Control.ControlAccessibleObject
     {
        private CalroNex calroNex;

        /// <summary>
        /// Initializes a new instance of the <see cref="CalroNexAccessibilityObject"/> class.
        /// </summary>
        /// <param name="smithChart"></param>
        public CalroNexAccessibilityObject(CalroNex smithChart)
            : base(smithChart)
        {
            // Held as the chart type so the overrides can read its Text, Controls and
            // AccessibleName directly.
            this.calroNex = smithChart;
        }

        /// <summary>
        /// Gets the accessible role.
        /// </summary>
        public override AccessibleRole Role
        {
            get
            {
                return AccessibleRole.Chart;
            }
        }

        /// <summary>
        /// Gets the accessible name of control.
        /// </summary>
        public override string Name
        {
            get
            {
                // Reads and writes both go to the control, so a name set through accessibility is
                // the same value code and the designer see in AccessibleName.
                return calroNex.AccessibleName;
            }
            set
            {
                calroNex.AccessibleName = value;
            }
        }

        public override Rectangle Bounds
        {
            get
            {
                // The client rectangle is converted to screen coordinates because accessibility
                // clients expect bounds in screen space.
                return calroNex.RectangleToScreen(calroNex.ClientRectangle);
            }
        }

        public override AccessibleObject Parent
        {
            get
            {
                // A chart with no parent control reports no accessible parent.
                if (calroNex.Parent != null)
                    return calroNex.Parent.AccessibilityObject;
                return null;
            }
        }

        public override string Description
        {
            get { return calroNex.AccessibleDescription; }
        }

        public override int GetChildCount()
        {
            // The count is one for the chart itself, one more when Text is non-empty, plus one per
            // hosted child control; for example, a chart with title text and two child controls
            // reports 4.
            int count = 0;

            if (calroNex != null)
            {
                count++;
            }

            if (!string.IsNullOrEmpty(calroNex.Text))
            {
                count++;
            }

            int controlCount = calroNex.Controls.Count;
            count += controlCount;

            return count;
        }

        public override AccessibleObject GetChild(int index)
        {
            // Children are addressed by fixed position: 0 is the legend, 1 the chart area, 2 the
            // title, and any other index yields null.
            if (index == 0)
            {
                return GetLegendAccessibleObject();
            }

            if (index == 1)
            {
                return GetChartAreaAccessibleObject();
            }
            
            if (index == 2)
            {
                return GetChartTitleAccessibleObject();
            }

            return null;
        }

        private AccessibleObject GetChartTitleAccessibleObject()
        {
            return new ChartTitleAccessibleObject(calroNex);
        }

        private AccessibleObject GetChartAreaAccessibleObject()
        {
            return new ChartAreaAccessibleObject(calroNex);
        }

        private AccessibleObject GetLegendAccessibleObject()
        {
            return new LegendAccessibleObject(calroNex);
        }
    }

    /// <summary>
    /// Title node; the role is Graphic and both name and description are the fixed text ChartTitle.
    /// </summary>
    public class ChartTitleAccessibleObject : Control.ControlAccessibleObject
    {
        CalroNex chart;

        public ChartTitleAccessibleObject(CalroNex chart)
            : base(chart)
        {
            this.chart = chart;
        }

        public override AccessibleRole Role
        {
            get
            {
                return AccessibleRole.Graphic;
            }
        }

        public override string Name
        {
            get
            {
                // The getter always returns the fixed text, whatever was assigned through the
                // setter.
                return "ChartTitle";
            }
            set
            {
                base.Name = value;
            }
        }

        public override string Description
        {
            get { return "ChartTitle"; }
        }

        public override Rectangle Bounds
        {
            get
            {
                // Rectangle.Round turns the float layout rectangle into whole pixels before the
                // screen conversion, so a title at X 10.6 starts at pixel 11.
                return chart.RectangleToScreen(Rectangle.Round(chart.ChartTitleRect));
            }
        }
    }

    /// <summary>
    /// Plot area node; exposes one child per entry in the chart's Series collection.
    /// </summary>
    public class ChartAreaAccessibleObject : Control.ControlAccessibleObject
    {
        CalroNex chart;

        public ChartAreaAccessibleObject(CalroNex chart)
            : base(chart)
        {
            this.chart = chart;
        }

        public override AccessibleRole Role
        {
            get
            {
                return AccessibleRole.Graphic;
            }
        }

        public override string Name
        {
            get
            {
                return "ChartArea";
            }
            set
            {
                base.Name = value;
            }
        }

        public override string Description
        {
            get { return "ChartArea"; }
        }

        public override Rectangle Bounds
        {
            get
            {
                return chart.RectangleToScreen(Rectangle.Round(chart.ChartAreaRect));
            }
        }

        public override int GetChildCount()
        {
            // The count follows the live Series collection, so adding or removing series changes
            // the tree on the next query.
            return chart.Series.Count;
        }

        public override AccessibleObject GetChild(int index)
        {
            // The index goes straight to the series node, which indexes chart.Series with it, so
            // it must lie between 0 and Series.Count - 1.
            return GetSeriesAccessibleObject(index);
        }

        private AccessibleObject GetSeriesAccessibleObject(int index)
        {
            return new SeriesAccessibleObject(chart, index);
        }
    }

    /// <summary>
    /// Series node named by its position, so index 2 reads Series2; it overrides no Bounds, so the
    /// inherited bounds apply.
    /// </summary>
    public class SeriesAccessibleObject : Control.ControlAccessibleObject
    {
        CalroNex chart;
        int index;
        ChartSeries series;

        public SeriesAccessibleObject(CalroNex chart, int index)
            : base(chart)
        {
            this.chart = chart;
            this.index = index;
            // The series is looked up once here, and the node keeps this reference even if the
            // Series collection changes later.
            series = chart.Series[index];
        }

        public override AccessibleRole Role
        {
            get
            {
                return AccessibleRole.Graphic;
            }
        }

        public override string Name
        {
            get
            {
                return "Series" + index;
            }
            set
            {
                base.Name = value;
            }
        }

        public override string Description
        {
            get
            {
                return "Series" + index;
            }
        }

        public override int GetChildCount()
        {
            // DataCount of the captured series sets how many data point children this node
            // reports.
            int dataCount = series.DataCount;
            return dataCount;
        }

        public override AccessibleObject GetChild(int index)
        {
            return GetSeriesDataPointAccessibleObject(index);
        }

        private AccessibleObject GetSeriesDataPointAccessibleObject(int index)
        {
            // The captured series is passed on so each point reads its marker size and position
            // from the same series as its parent.
            return new SeriesDataPointAccessibleObject(chart, index, series);
        }
    }

    /// <summary>
    /// Data point node; its bounds are a marker-sized box centred on the point's plotted position.
    /// </summary>
    public class SeriesDataPointAccessibleObject : Control.ControlAccessibleObject
    {
        CalroNex chart;
        int index;
        ChartSeries series;

        public SeriesDataPointAccessibleObject(CalroNex chart, int index, ChartSeries series)
            : base(chart)
        {
            this.chart = chart;
            this.index = index;
            this.series = series;
        }

        public override AccessibleRole Role
        {
            get
            {
                return AccessibleRole.Graphic;
            }
        }

        public override string Name
        {
            get
            {
                return "DataPoint" + index;
            }
            set
            {
                base.Name = value;
            }
        }

        public override string Description
        {
            get { return "DataPoint" + index; }
        }

        public override Rectangle Bounds
        {
            get
            {
                float top, left;
                float MarkerHeight = series.MarkerHeight;
                float MarkerWidth = series.MarkerWidth;
                // PointsRegion is indexed by the data point index, so the index must be below that
                // list's count.
                PointF markerpoint = series.PointsRegion[index].Point;

                // Centring example: a point at (100, 60) with an 8 by 6 marker gives left 96 and
                // top 57, so the box is 96, 57, 8, 6 in client coordinates.
                top = markerpoint.Y - (MarkerHeight / 2);
                left = markerpoint.X - (MarkerWidth / 2);
                RectangleF markerRectangle = new RectangleF(left, top, MarkerWidth, MarkerHeight);
                return chart.RectangleToScreen(Rectangle.Round(markerRectangle));
            }
        }
    }

    /// <summary>
    /// Legend node; its bounds come from the legend control, and its children are the controls
    /// inside the legend control's first child.
    /// </summary>
    public class LegendAccessibleObject : Control.ControlAccessibleObject
    {
        CalroNex chart;

        public LegendAccessibleObject(CalroNex chart) : base(chart)
        {
            this.chart = chart;
        }

        public override AccessibleRole Role
        {
            get
            {
                return AccessibleRole.Graphic;
            }
        }

        public override string Name
        {
            get
            {
                return "Legend";
            }
            set
            {
                base.Name = value;
            }
        }

        public override string Description
        {
            get { return "LegendControl"; }
        }

        public override Rectangle Bounds
        {
            get
            {
                // The legend control's Bounds goes through the chart's RectangleToScreen, so it is
                // treated as a rectangle in the chart's client coordinates.
                return chart.RectangleToScreen(Rectangle.Round(chart.Legend.LegendControl.Bounds));
            }
        }

        public override int GetChildCount()
        {
            // The legend control must hold at least one child and that child must be a
            // FlowLayoutPanel; otherwise the index or the null from the as cast throws here.
            int controlsCount = (chart.Legend.LegendControl.Controls[0] as FlowLayoutPanel).Controls.Count;
            return controlsCount;
        }

        public override AccessibleObject GetChild(int index)
        {
            return GetLegendItemAccessibleObject(index);
        }

        private AccessibleObject GetLegendItemAccessibleObject(int index)
        {
            return new LegendItemAccessibleObject(chart,index);
        }
    }
}
