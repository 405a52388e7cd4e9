/*
 * Holds the settings of one Smith chart axis and exposes the drawing values derived from the
 * chart's style. Each public setter stores its value and, only when the value changes, asks the
 * owning chart to refresh through Redraw. The internal appearance getters read the chart-level
 * Style and pick the horizontal or radial axis style from the instance's runtime type, so
 * SmithChart must be assigned before they are used. Lists of arc points, label regions and minor
 * arc centers start empty. LabelCreated subscribers are added and removed without locks, and the
 * file also defines the label event data and the label bounding-box types.
 */
using Syncfusion.Styles;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

using Syncfusion.WinForms.Core.Utils;
using System.Collections.Generic;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Represents the smith chart axes
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartAxis: IDisposable
    {
        #region Constant
        /// <summary>
        /// A float copy of Math.PI, so float geometry needs no cast at each use.
        /// </summary>
        internal const float PI = (float)Math.PI;
        #endregion

        #region Fields

        /// <summary>
        /// These field defaults must match the DefaultValue attributes on the public properties.
        /// The designer compares values against those attributes, so changing one without the other
        /// makes reset and serialization disagree with the real default.
        /// </summary>
        private bool majorGridlinesVisible = true;
        private bool minorGridlinesVisible;
        private int  minorGridlinesCount = 8;
        private LabelPlacement labelPlacement = LabelPlacement.Outside;
        private LabelIntersectActions labelIntersectAction = LabelIntersectActions.Hide;
        private bool visible = true;
        private bool axisLineVisible = true;
        private AxisStyle style;
        /// <summary>
        /// Backing delegate for LabelCreated. It is changed only through the CompareExchange loops
        /// below and is null when no handler is attached.
        /// </summary>
        private EventHandler labelCreated;

        /// <summary>
        /// Occurs when smith chart axis labels are created
        /// </summary>
        public event EventHandler LabelCreated
        {
            // Combines value with a snapshot of the list and publishes the result only if no other
            // thread changed the field meanwhile, so concurrent subscriptions are never lost.
            add
            {
                EventHandler handler = labelCreated;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    var combined = (EventHandler)Delegate.Combine(handler2, value);
                    // CompareExchange writes combined only if labelCreated still equals handler2,
                    // and it returns the value it found. A mismatch means another thread changed
                    // the list, so the loop retries from that newer value.
                    handler = Interlocked.CompareExchange<EventHandler>(
                        ref labelCreated, combined, handler2);
                }
                while (handler != handler2);
            }
            // Uses the same retry loop as add.
            remove
            {
                EventHandler handler = labelCreated;
                EventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Delegate.Remove returns the list unchanged when value is not subscribed, and
                    // null when the last handler is removed, which OnAxisLabelCreated treats as no
                    // subscribers.
                    var removed = (EventHandler)Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(
                        ref labelCreated, removed, handler2);
                }
                while (handler != handler2);
            }
        }
        #endregion

        #region Properties

        #region Public Properties

        /// <summary>
        /// Specifies the smith chart axes lines visibility
        /// </summary>
        [Description("Specifies the axes lines visibility.")]
        [DefaultValue(typeof(bool), "true")]
        public bool Visible
        {
            get 
            { 
                return visible;
            }
            set
            {
                // Every setter here compares first, so assigning the current value causes no
                // refresh.
                if (visible != value)
                {
                    visible = value;
                    // Redraw does nothing while SmithChart is unassigned, so settings made before
                    // the axis is attached are simply stored.
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Specifies the smith chart axes major grid lines visibility
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        [Description("Specifies the major grid lines visibility.")]
        public bool MajorGridlinesVisible
        {
            get { return majorGridlinesVisible; }
            set
            {
                if (value != majorGridlinesVisible)
                {
                    majorGridlinesVisible = value;
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Specifies the smith chart axis minor grid lines visibility
        /// </summary>
        [Description("Specifies the minor grid lines visibility.")]
        [DefaultValue(typeof(bool), "false")]
        public bool MinorGridlinesVisible
        {
            get { return minorGridlinesVisible; }
            set
            {
                if (value != minorGridlinesVisible)
                {
                    minorGridlinesVisible = value;
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Gets or sets the label position of an axis.
        /// </summary>
        [Description("Specifies the axis label position.")]
        [DefaultValue(typeof(LabelPlacement), "Outside")]
        public LabelPlacement LabelPlacement
        {
            get { return labelPlacement; }
            set
            {
                if (value != labelPlacement)
                {
                    labelPlacement = value;
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Gets or sets the intersect action for axis labels.
        /// </summary>
        [Description("Specifies the intersect action for axis labels")]
        [DefaultValue(typeof(LabelIntersectActions), "Hide")]
        public LabelIntersectActions LabelIntersectAction
        {
            get { return labelIntersectAction; }
            set
            {
                if (value != labelIntersectAction)
                {
                    labelIntersectAction = value;
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Specifies the maximum number of minor grid lines render at every 100 pixels
        /// </summary>
        [Description("Specifies maximum number of minor grid lines render per 100 pixels")]
        [DefaultValue(typeof(int), "8")]
        public int MinorGridlinesCount
        {
            get { return minorGridlinesCount; }
            set
            {
                // Stored without any range check, so zero or negative values are accepted as they
                // are.
                if (value != minorGridlinesCount)
                {
                    minorGridlinesCount = value;
                    Redraw();
                }
            }
        }

		/// <summary>
        /// Gets or sets a value indicating whether the smith chart AxisLine must be rendered. 
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        [Description("Specifies the visibility of the smith chart axes lines")]
        public bool AxisLineVisible
        {
            get
            {
                return axisLineVisible;
            }

            set
            {
                if (value != axisLineVisible)
                {
                    axisLineVisible = value;
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Gets or sets the style of the smith chart axes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Specifies the appearance of the smith chart axes")]
        [Browsable(true)]
        public AxisStyle Style
        {
            get { return style; }
            // Unlike the other setters, this one neither compares nor calls Redraw. Dispose later
            // disposes whichever style is assigned at that time.
            set { style = value; }
        }

        #endregion

        #region Internal Properties


        /// <summary>
        /// This getter and the ones after it read the owning chart's Style, not this axis's own
        /// Style property. HorizontalAxis instances get HorizontalAxisStyle, and every other
        /// ChartAxis, including a base instance, gets RadialAxisStyle. All of them require
        /// SmithChart to be assigned.
        /// </summary>
        internal Font LabelFont
        {
            get
            {
                if (this is HorizontalAxis)
                    return this.SmithChart.Style.HorizontalAxisStyle.LabelFont;
                else
                    return this.SmithChart.Style.RadialAxisStyle.LabelFont;
            }
        }
        
        internal Color ForeColor
        {
            get
            {
                if (this is HorizontalAxis)
                    return this.SmithChart.Style.HorizontalAxisStyle.ForeColor;
                else
                    return this.SmithChart.Style.RadialAxisStyle.ForeColor;
            }
        }

        internal Color AxisLineColor
        {
            get
            {
                if(this is HorizontalAxis)
                    return this.SmithChart.Style.HorizontalAxisStyle.AxisLineColor;
                else
                    return this.SmithChart.Style.RadialAxisStyle.AxisLineColor;
            }
        }

        internal DashStyle AxisLineDashStyle
        {
            get
            {
                if (this is HorizontalAxis)
                    return this.SmithChart.Style.HorizontalAxisStyle.AxisLineDashStyle;
                else
                    return this.SmithChart.Style.RadialAxisStyle.AxisLineDashStyle;
            }
        }

        /// <summary>
        /// Unlike colors and dash styles, widths are passed through DpiAware.LogicalToDeviceUnits,
        /// so the widths stored in the styles are logical values.
        /// </summary>
        internal float AxisLineWidth
        {
            get 
            {
                if(this is HorizontalAxis)
                    return DpiAware.LogicalToDeviceUnits(this.SmithChart.Style.HorizontalAxisStyle.AxisLineWidth);
                else
                    return DpiAware.LogicalToDeviceUnits(this.SmithChart.Style.RadialAxisStyle.AxisLineWidth);
            }
        }

        internal Color MajorGridlinesColor
        {
            get
            {
                if(this is HorizontalAxis)
                    return this.SmithChart.Style.HorizontalAxisStyle.MajorGridlinesColor;
                else
                    return this.SmithChart.Style.RadialAxisStyle.MajorGridlinesColor;
            }
        }

        internal DashStyle MajorGridlinesDashStyle
        {
            get
            {
                if (this is HorizontalAxis)
                    return this.SmithChart.Style.HorizontalAxisStyle.MajorGridlinesDashStyle;
                else
                    return this.SmithChart.Style.RadialAxisStyle.MajorGridlinesDashStyle;
            }
        }

        internal DashStyle MinorGridlinesDashStyle
        {
            get
            {
                if (this is HorizontalAxis)
                    return this.SmithChart.Style.HorizontalAxisStyle.MinorGridlinesDashStyle;
                else
                    return this.SmithChart.Style.RadialAxisStyle.MinorGridlinesDashStyle;
            }
        }

        internal float MajorGridlinesWidth
        {
            get{
                if(this is HorizontalAxis)
                    return DpiAware.LogicalToDeviceUnits(this.SmithChart.Style.HorizontalAxisStyle.MajorGridlinesWidth);
                else
                    return DpiAware.LogicalToDeviceUnits(this.SmithChart.Style.RadialAxisStyle.MajorGridlinesWidth);
            }
        }

        internal Color MinorGridlinesColor
        {
            get
            {
                if(this is HorizontalAxis)
                    return this.SmithChart.Style.HorizontalAxisStyle.MinorGridlinesColor;
                else
                    return this.SmithChart.Style.RadialAxisStyle.MinorGridlinesColor;
            }
        }

        internal float MinorGridlinesWidth
        {
            get
            {
                if(this is HorizontalAxis)
                    return DpiAware.LogicalToDeviceUnits(this.SmithChart.Style.HorizontalAxisStyle.MinorGridlinesWidth);
                else
                    return DpiAware.LogicalToDeviceUnits(this.SmithChart.Style.RadialAxisStyle.MinorGridlinesWidth);
            }
        }

        /// <summary>
        /// The four list properties are created empty by the constructor and stay non-null unless a
        /// caller assigns null.
        /// </summary>
        internal List<LabelRegion> LabelsRegion { get; set; }

        internal List<PointF> MinorArcCenter { get; set; }

        /// <summary>
        /// Not set by the constructor, so it stays null until assigned from outside. Redraw
        /// tolerates null here, but the style getters do not.
        /// </summary>
        internal CalroNex SmithChart { get; set; }

        internal List<ArcPoint> MajorGridArcPoints { get; set; }

		internal List<ArcPoint> MinorGridArcPoints { get; set; }
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the smith chart axis class.
        /// </summary>
        public ChartAxis(CalroNex chart)
        {
            this.MajorGridArcPoints = new List<ArcPoint>();
            this.MinorGridArcPoints = new List<ArcPoint>();
            this.LabelsRegion = new List<LabelRegion>();
            this.MinorArcCenter = new List<PointF>();
            // The chart argument is used only to build the identity for this axis's own AxisStyle.
            this.style = new AxisStyle(new SmithChartStyleInfoIdentity(chart));
        }

        #endregion

        #region Methods

        #region Public Methods

        /// <summary>
        /// Releases all resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Raises the axis label created event.
        /// </summary>
        /// <param name="args">ChartAxisLabelEventArgs instance containing the event arguments</param>
        protected void OnAxisLabelCreated(ChartAxisLabelEventArgs args)
        {
            // Nothing is raised when args is null or when there are no subscribers.
            if (this.labelCreated != null && args != null)
            {
                this.labelCreated(this, args);
            }
        }

        #endregion

        /// <summary>
        /// Redraw the smith chart.
        /// </summary>
        private void Redraw()
        {
            if (this.SmithChart != null)
            {
                this.SmithChart.RefreshArea();
            }
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Style is set to null after disposal, so a second Dispose call does nothing and
                // the Style property returns null afterwards.
                if (this.style != null)
                {
                    this.style.Dispose();
                    this.style = null;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Provides data for the event that occurs when a smith chart axis label is created
    /// </summary>
    public class ChartAxisLabelEventArgs :EventArgs
    {
        /// <summary>
        /// Gets or sets the created axis label
        /// </summary>
        public System.Windows.Forms.Label Label
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Axis-aligned bounding box of one label in float drawing coordinates, compared with inclusive
    /// edges by AxisUtils.IsIntersectRectangle.
    /// </summary>
    public class LabelRegion
    {
        public float Left
        {
            get;
            set;
        }
        public float Top
        {
            get;
            set;
        }
        public float Right
        {
            get;
            set;
        }
        public float Bottom
        {
            get;
            set;
        }
        /// <summary>
        /// Its Text decides whether this region counts in
        /// AxisUtils.IsIntersectWithLabelCollections, which ignores null or empty text.
        /// </summary>
        public System.Windows.Forms.Label Label 
        {
            get;
            set;
        }
    }
}
