#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Core;
using Syncfusion.Windows.Forms.Events;
using Syncfusion.Styles;
using Syncfusion.Licensing;
using Syncfusion.WinForms.Controls.Enums;
using Syncfusion.WinForms.Controls;
#endregion

namespace Syncfusion.WinForms.SmithChart
{ 
    /// <summary>
    /// Represents a Smith Chart control to provide graphical power transmission through an apparatus (such as transmission line).
    /// </summary>
    /// <example>
    /// The following code block shows how to create a <b>Smith chart</b> with some data to it.
    ///   <code>
    /// SmithChart smithChart = new SmithChart();<br/>
    /// this.Controls.Add(smithChart);<br/>
    /// LineSeries lineseries = new LineSeries() <br/>
    /// { ActualData = acutalData }; <br/>
    /// smithChart.Series.Add(lineseries);<br/>     
    /// </code>
    /// .
    /// </example>
    [ToolboxBitmap(typeof(CalroNex), "ToolboxIcon.CalroNex.bmp")]
    [ToolboxItem(true)]
    [Designer(typeof(CalroNexDesigner))]
    public class CalroNex : BaseControl
    {
        #region Fields
#pragma warning disable 1591
        /// <summary>
        /// Specifies the alignment for the chart text.
        /// </summary>
        private StringAlignment titleAlignment = StringAlignment.Center;

        private ChartLegend legend;

        private RenderingMode renderingMode;

        private HorizontalAxis horizontalAxis;

        private RadialAxis radialAxis;

        private ChartSeriesCollection series;

        private string text = string.Empty;

        private bool connectorFlag;

        private List<DataLabelRegion> allChartPoints;

        private DataLabelRegion previouseLabel;

        private float radius = 0.95f;

        private ChartStyle style;

        private Font font = new Font("Segoe UI", 16, FontStyle.Bold);

        private SfToolTip toolTip;

        private ToolTipInfo toolTipInfo;

        private bool isDataPointRegion;

        private bool isSameDataPointRegion;

        private int tooltipPointIndex;

        private int tooltipSeriesIndex;

        /// <summary>
        /// Represents a point which holds the previous tooltip location
        /// </summary>
        private Point previousPoint = new Point(0, 0);

        /// <summary>
        /// Represents the names of valid image extensions
        /// </summary>
        private string[] validImageExtensions = new[] { ".bmp", ".jpg", ".jpeg", ".gif", ".tiff", ".wmf", ".emf", ".png" };

        private TooltipOptions toolTipOptions;

        private bool isSaveBitmapImage = false;

        #endregion
#pragma warning restore 1591

        #region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="CalroNex"/> class.
        /// </summary>
        public CalroNex()
        {
            Size = new Size(400, 300);
            SetStyle(ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor
                        | ControlStyles.AllPaintingInWmPaint | ControlStyles.EnableNotifyMessage | ControlStyles.DoubleBuffer, true);
            style = new ChartStyle(new SmithChartStyleInfoIdentity(this));
            style.HorizontalAxisStyle = new AxisStyle();
            style.RadialAxisStyle = new AxisStyle();
            style.LegendStyle = new LegendStyle();
            this.HorizontalAxisCircleCollection = new List<CirclePoint>();
            this.RadialAxisCircleCollection = new List<CirclePoint>();
            this.HorizontalAxis = new HorizontalAxis(this);
            this.RadialAxis = new RadialAxis(this);
            this.Series = new ChartSeriesCollection();
            this.VisibleSeries = new ChartSeriesCollection();
            this.ColorModel = new ChartColorModel();
            this.ColorModel.SmithChart = this;
            this.ColorModel.Palette = ChartColorPalette.Metro;
            this.Legend = new ChartLegend(this);
            this.TooltipOptions = new TooltipOptions();
            this.InitializeTooltip();
            this.AccessibleName = "CalroNex";
            this.AccessibilityEnabled = true;

            if (SkinManager.IsThemeChanged)
            {
                SkinManager.SetVisualStyle(this, SkinManager.ApplicationVisualTheme);
            }

#pragma warning disable CS0618 // Type or member is obsolete
            FusionLicenseProvider.GetLicenseType(Platform.WindowsForms);
#pragma warning restore CS0618 // Type or member is obsolete
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Handles the theme changed event for <see cref="CalroNex"/> control. 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
#pragma warning disable 1591
        public event ThemeChangedEventHandler ThemeChanged;
#pragma warning restore 1591

        /// <summary>
        /// Occurs before tooltip is displayed.
        /// </summary>
        public event EventHandler<TooltipOpeningEventArgs> TooltipOpening;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the accessibility is enabled or not.
        /// </summary>
        /// <remarks>
        /// This property is applicable only if the AccessibleRole property of this control is set to 'Default' in 'Accessibility'. 
        /// </remarks>
        [Description("Specifies whether the accessibility is enabled or not."), DefaultValue(true)]
        public bool AccessibilityEnabled { get; set; }

        /// <summary>
        /// Gets or sets the customization options for tooltip.
        /// </summary>
        /// <example>
        /// The following code block shows how to create a <b>SmithChart</b> with some data and enable <b>TooltipOptions</b> in it.
        /// <code>
        /// SmithChart smithChart = new SmithChart();<br/>
        /// LineSeries lineseries = new LineSeries();<br/>
        /// lineseries.TooltipVisible = true; <br/>
        /// lineseries.TooltipFormat = "( {0:N}, {1:N}) "; <br/> 
        /// TooltipOptions =  new TooltipOptions(); <br/> 
        /// TooltipOptions.ShadowVisible = false; <br/> 
        /// TooltipOptions.BackColor = ColorTranslator.FromHtml("#FF4485F4");<br/> 
        /// TooltipOptions.ForeColor = ColorTranslator.FromHtml("#FFFFFFFF");<br/>
        /// TooltipOptions.Font = new Font("Segoe UI", 8, FontStyle.Bold);<br/>
        /// lineseries.TooltipVisible = true;<br/>   
        /// smithChart.TooltipOptions = TooltipOptions;<br/>
        /// smithChart.Series.Add(lineseries);<br/>   
        ///</code>
        /// .
        /// </example>
        [Description("Specifies the customization options for tooltip.")]
        [Category("Tooltip")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TooltipOptions TooltipOptions
        {
            get
            {
                return this.toolTipOptions;
            }

            set
            {
                this.toolTipOptions = value;
                this.RefreshArea();
            }
        }

        /// <summary>
        /// Gets or sets the legend of the Smith chart.
        /// </summary>
        [Description("Specifies the legend for smith chart.")]
        [Category("Legend")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ChartLegend Legend
        {
            get
            {
                return this.legend;
            }

            set
            {
                this.legend = value;
                if (this.Legend != null)
                {
                    this.legend.Chart = this;
                    this.Style.LegendStyle.ModifyStyle(this.Legend.Style.Store, StyleModifyType.Override);
                    if (!this.Controls.Contains(this.legend.GetLayout()))
                    {
                        this.Controls.Add(this.legend.GetLayout());
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the style for smith chart elements.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Specifies the style for smith chart elements.")]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [Category("Appearance")]
        public ChartStyle Style
        {
            get
            {
                return this.style;
            }

            set
            {
                this.style = value;
                this.RefreshArea();
            }
        }

        /// <summary>
        /// Gets or sets series for smith chart. 
        /// </summary>
        [Description("Specifies the smith chart series collection")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChartSeriesCollection Series
        {
            get
            {
                return this.series;
            }

            set
            {
                if (series != value)
                {
                    this.OnSeriesPropertyChanged(this.series, value);
                    this.series = value;
                    if (this.VisibleSeries != null)
                    {
                        this.VisibleSeries.Clear();
                        if (value != null)
                        {
                            foreach (ChartSeries item in value)
                            {
                                this.VisibleSeries.Add(item);
                            }
                        }

                        this.RefreshArea();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value that specifies the alignment for the chart text.
        /// </summary>
        [Description("Specifies the alignment for the chart text.")]
        [DefaultValue(StringAlignment.Center)]
        public StringAlignment TitleAlignment
        {
            get
            {
                return this.titleAlignment;
            }

            set
            {
                if(this.RightToLeft == RightToLeft.Yes)
                {
                    switch (value)
                    {
                        case StringAlignment.Far:
                            this.InternalTitleAlignment = StringAlignment.Near;
                            break;
                        case StringAlignment.Near:
                            this.InternalTitleAlignment = StringAlignment.Far;
                            break;
                        default:
                            this.InternalTitleAlignment = StringAlignment.Center;
                            break;
                    }
                }

                if (this.titleAlignment != value)
                {
                    this.titleAlignment = value;
                }

                this.RefreshArea();
            }
        }

        /// <summary>
        /// Gets or sets a value that specifies the rendering type for smith chart.
        /// </summary>
        [Description("Specifies the rendering mode for smith chart.")]
        [DefaultValue(RenderingMode.Impedance)]
        public RenderingMode RenderingMode
        {
            get
            {
                return this.renderingMode;
            }

            set
            {
                if(this.RightToLeft == RightToLeft.Yes)
                {
                    if(value == RenderingMode.Admittance)
                    {
                        this.InternalRenderingType = RenderingMode.Impedance;
                    }
                    else
                    {
                        this.InternalRenderingType = RenderingMode.Admittance;
                    }
                }

                if (this.renderingMode != value)
                {
                    this.renderingMode = value;
                }

                this.RefreshArea();
            }
        }

        /// <summary>
        /// Gets or sets the horizontal axis of the smith chart.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Axes")]
        [Description("Specifies the horizontal axis of the smith chart.")]
        public HorizontalAxis HorizontalAxis
        {
            get
            {
                return this.horizontalAxis;
            }

            set
            {
                if (this.horizontalAxis != value)
                {
                    this.horizontalAxis = value;
                    if (this.HorizontalAxis != null)
                    {
                        this.HorizontalAxis.SmithChart = this;
                        this.Style.HorizontalAxisStyle.ModifyStyle(this.HorizontalAxis.Style.Store, StyleModifyType.Override);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the radial axis of the smith chart.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Specifies the radial axis of the smith chart.")]
        [Category("Axes")]
        public RadialAxis RadialAxis
        {
            get
            {
                return this.radialAxis;
            }

            set
            {
                if (this.radialAxis != value)
                {
                    this.radialAxis = value;
                    if (this.RadialAxis != null)
                    {
                        this.RadialAxis.SmithChart = this;
                        this.Style.RadialAxisStyle.ModifyStyle(this.RadialAxis.Style.Store, StyleModifyType.Override);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value that specifies the circle radius coefficient.
        /// </summary>
        [Description("Specifies circle radius coefficient.")]
        [DefaultValue(0.95f)]
        public float Radius
        {
            get
            {
                return radius;
            }

            set
            {
                if (value != radius)
                {
                    radius = value;
                    RefreshArea();
                }
            }
        }

        /// <summary>
        /// Gets or sets the color palette for <see cref="CalroNex"/>.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Specifies the palette for chart.")]
        [Category("ColorModel")]
        public ChartColorModel ColorModel { get; set; }

        /// <summary>
        /// Gets or sets the name associated with this control. 
        /// </summary>
        /// <value>The text.</value>
        public override string Text
        {
            get
            {
                return this.text;
            }

            set
            {
                if (value != this.text)
                {
                    this.text = value;
                    this.RefreshArea();
                }
            }
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        /// <value>The font.</value>
        [DefaultValue(typeof(Font), "Segoe UI Semibold, 16f")]
        public override Font Font
        {
            get
            {
                return this.style.Font;
            }

            set
            {
                if (value != this.style.Font)
                {
                    this.style.Font = value;
                    this.RefreshArea();
                }
            }
        }

        /// <summary>
        /// Gets or sets the fore color.
        /// </summary>
        /// <value>The color of the fore.</value>
        public override Color ForeColor
        {
            get
            {
                return this.style.ForeColor;
            }

            set
            {
                if (base.ForeColor != value)
                {
                    base.ForeColor = value;
                    this.style.ForeColor = value;
                    this.RefreshArea();
                }
            }
        }

        /// <summary>
        /// Gets or sets BackColor.
        /// </summary>
        /// <value>The color of the back.</value>
        public override Color BackColor
        {
            get
            {
                return this.style.BackColor;
            }

            set
            {
                if (base.BackColor != value)
                {
                    base.BackColor = value;
                    this.style.BackColor = value;
                    this.RefreshArea();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether to use smoothing (also called antialiasing) when drawing a Chart component.
        /// </summary>
        internal static SmoothingMode SmoothingMode
        {
            get
            {
                return SmoothingMode.AntiAlias;
            }
        }

        /// <summary>
        /// Gets a border color value for chart area.
        /// </summary>
        [Description("Specifies the border color for chart area.")]
        internal Color ChartAreaBorderColor
        {
            get
            {
                return this.style.ChartAreaBorderColor;
            }
        }

        /// <summary>
        /// Gets a border width value for chart area.
        /// </summary>
        [Description("Specifies the border width for chart area.")]
        internal int ChartAreaBorderWidth
        {
            get
            {
                return this.style.ChartAreaBorderWidth;
            }
        }

        /// <summary>
        /// Gets a back color value for chart area.
        /// </summary>
        [Description("Specifies the back color for chart area.")]
        internal Color ChartAreaBackColor
        {
            get
            {
                return this.style.ChartAreaBackColor;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether whether to represent the title in right to left mode.
        /// </summary>
        /// <value>The type of the internal title alignment.</value>
        internal StringAlignment InternalTitleAlignment { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to represent the rendering type in right to left mode.
        /// </summary>
        internal RenderingMode InternalRenderingType { get; set; }

        /// <summary>
        /// Gets or sets the size of the control area.
        /// </summary>
        /// <value>The control rect.</value>
        internal RectangleF ControlRect { get; set; }

        /// <summary>
        /// Gets or sets the size of the chart area.
        /// </summary>
        /// <value>The chart area rect.</value>
        internal RectangleF ChartAreaRect { get; set; }

        /// <summary>
        /// Gets or sets the size of the chart title.
        /// </summary>
        /// <value>The chart title rect.</value>
        internal RectangleF ChartTitleRect { get; set; }

        /// <summary>
        /// Gets or sets the value of  x-coordinate of the smith chart circle.
        /// </summary>
        /// <value>The circle left x.</value>
        internal float CircleLeftX { get; set; }

        /// <summary>
        /// Gets or sets the value of  y-coordinate of the smith chart circle.
        /// </summary>
        /// <value>The circle top y.</value>
        internal float CircleTopY { get; set; }

        /// <summary>
        /// Gets or sets the x-coordinate of the chart area.
        /// </summary>
        /// <value>The chart area left x.</value>
        internal float ChartAreaLeftX { get; set; }

        /// <summary>
        /// Gets or sets the y-coordinate of the chart area.
        /// </summary>
        /// <value>The chart area top y.</value>
        internal float ChartAreaTopY { get; set; }

        /// <summary>
        /// Gets or sets a radius of the chart area.
        /// </summary>
        /// <value>The area radius.</value>
        internal float AreaRadius { get; set; }

        /// <summary>
        /// Gets or sets the value of  x-coordinate of the smith chart center.
        /// </summary>
        /// <value>The center X.</value>
        internal float CenterX { get; set; }

        /// <summary>
        /// Gets or sets the value of  y-coordinate of the smith chart center.
        /// </summary>
        /// <value>The center Y.</value>
        internal float CenterY { get; set; }

        /// <summary>
        /// Gets or sets the minimum available size among the height and width.
        /// </summary>
        /// <value>The min rect.</value>
        internal float MinRect { get; set; }

        /// <summary>
        /// Gets or sets the circle collection of radial axis.
        /// </summary>
        /// <value>The radial axis circle collection.</value>
        internal List<CirclePoint> RadialAxisCircleCollection { get; set; }

        /// <summary>
        /// Gets or sets the circle collection of horizontal axis. 
        /// </summary>
        /// <value>The horizontal axis circle collection.</value>
        internal List<CirclePoint> HorizontalAxisCircleCollection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the chart render mode. 
        /// </summary>
        /// <value><c>true</c> if chart mode is impedance; otherwise, it sets to <c>false</c></value>
        internal bool IsImpedance { get; set; }

        /// <summary>
        /// Gets or sets the visible series for smith chart rendering.
        /// </summary>
        /// <value>The visible series.</value>
        internal ChartSeriesCollection VisibleSeries { get; set; }
        #endregion

        #region Methods
#pragma warning disable 1591
        public override void OnThemeNameChanged(string themeName)
        {
            this.Style.UpdateStyles(this);
            base.OnThemeNameChanged(themeName);
        }
        
        public override string GetControlName(string controlName)
        {
           return base.GetControlName("CalroNex");
        }
        public void BeginUpdate()
        {
            NativeMethods.SendMessage(Handle, MessageConst.WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        public void EndUpdate()
        {
            NativeMethods.SendMessage(Handle, MessageConst.WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            Invalidate(true);
        }
        #endregion
#pragma warning restore 1591

        /// <summary>
        /// Copies the smith chart as bitmap image to clipboard. 
        /// </summary>
        /// <example>
        /// The following code block shows how to create a <b>Smith chart</b> with some data to it, 
        /// also show a method call to <b>CopyToClipboard</b>.
        ///   <code>
        /// SmithChart smithChart = new SmithChart();<br/>
        /// this.Controls.Add(smithChart);<br/>
        /// LineSeries lineseries = new LineSeries() <br/>
        /// { ActualData = acutalData }; <br/>
        /// smithChart.Series.Add(lineseries);<br/>   
        /// smithChart.CopyToClipboard(); <br/>
        ///   </code>
        ///   .
        /// </example>
        public void CopyToClipboard()
        {
            this.CreateAndSaveBitmapImage();
        }

        /// <summary>
        /// Saves the smith chart as image. 
        /// </summary>
        /// <example> The following code block shows how to create a <b>Smith chart</b> with some data to it, 
        /// also the method call to <b>SaveImage</b>.
        /// <code>
        /// SmithChart smithChart = new SmithChart();<br/>
        /// this.Controls.Add(smithChart);<br/>
        /// LineSeries lineseries = new LineSeries() <br/>
        /// { ActualData = actualData }; <br/>
        /// smithChart.Series.Add(lineseries);<br/>     
        /// smithChart.SaveImage("chart.png"); <br/>
        /// </code>
        /// .
        /// </example>
        /// <param name="fileName">File name for an image, if your target location have a file with the same name of the file you are going to save, 
        ///it will overwrites the current file without warning.</param>
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1603:DocumentationMustContainValidXml", Justification = "Reviewed.")]
        public void SaveImage(string fileName = null)
        {
            string defaultFileName = "SmithChartImage.png";
            if (fileName != null)
            {
                int lastIndexOfDirectorySeparator = fileName.LastIndexOf("\\");
                if (lastIndexOfDirectorySeparator > -1)
                {
                    string targetFolder = fileName.Substring(0, lastIndexOfDirectorySeparator);

                    if (Directory.Exists(targetFolder))
                    {
                        if (fileName.Substring(lastIndexOfDirectorySeparator + 1).Contains("."))
                        {
                            fileName = this.ValidateImageExtension(fileName);
                        }
                        else if ((lastIndexOfDirectorySeparator != fileName.Length - 1))
                        {
                            fileName = fileName + ".png";
                        }
                        else
                        {
                            fileName = fileName + defaultFileName;
                        }
                    }
                    else
                    {
                        fileName = defaultFileName;
                    }
                }
                else
                {
                    if (fileName.Contains("."))
                    {
                        fileName = this.ValidateImageExtension(fileName);
                    }
                    else
                    {
                        fileName = fileName + ".png";
                    }
                }
            }
            else
            {
                fileName = defaultFileName;
            }

            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            this.isSaveBitmapImage = true;
            try
            {
                this.SaveBitmapImage(fileName);
            }
            finally
            {
                this.isSaveBitmapImage = false;
            }
        }

         /// <summary>
         /// Updates and redraws chart area.
         /// </summary>
        internal void RefreshArea()
        {
            Refresh();
        }

        /// <summary>
        /// Updates the tooltip.
        /// </summary>
        /// <param name="mousePosition">The mouse position.</param>
        /// <param name="series">The series.</param>
        internal void UpdateToolTip(Point mousePosition, ChartSeries series)
        {
            List<PointRegion> regionList = series.PointsRegion;
            PointRegion region;
            int length = regionList.Count;
            float markerWidth = series.MarkerWidth;
            float markerHeight = series.MarkerHeight;
            float xOffset = markerWidth / 2;
            float yOffset = markerHeight / 2;
            RectangleF rect;
            int seriesIndex = Series.IndexOf(series);
            for (int regionIndex = 0; regionIndex < length; regionIndex++)
            {
                object[] tValue = new object[3];
                region = regionList[regionIndex];
                PointF location = region.Point;
                rect = new RectangleF(location.X - xOffset, region.Point.Y - yOffset, markerWidth, markerHeight);
                if (Utils.IsPointRegion(rect, mousePosition))
                {
                    if (!this.isSameDataPointRegion)
                    {
                        int k;
                        for (k = 0; k < 2; k++)
                        {
                            tValue[0] = region.X;
                            tValue[1] = region.Y;
                            tValue[2] = series.LegendText;
                        }

                        ToolTipItem toolTipItem = toolTipInfo.Items[0];

                        string formatSpecifier = string.IsNullOrEmpty(series.TooltipFormat) ? ChartSeries.DefaulTooltipFormat : series.TooltipFormat;

                        Color color = Utils.GetSegmentColor(series, Series.IndexOf(series));

                        Brush textBrush = Utils.GetLuminanceColor(color);
                        string tooltipText = string.Format(formatSpecifier, tValue);
                        Color foreColor = (textBrush as SolidBrush).Color;

                        // Updating to tooltip to user-defined appearance
                        if (this.TooltipOpening != null)
                        {
                            var tooltipOptions = new TooltipOptions()
                            {
                                Font = this.TooltipOptions.Font,
                                BackColor = this.TooltipOptions.BackColor != Color.Empty ? this.TooltipOptions.BackColor : color,
                                ForeColor = this.TooltipOptions.ForeColor != Color.Empty ? this.TooltipOptions.ForeColor : foreColor
                            };

                            TooltipOpeningEventArgs tooltipEventArgs = new TooltipOpeningEventArgs()
                            {
                                Text = tooltipText,
                                Style = tooltipOptions,
                                PointIndex = regionIndex,
                                SeriesIndex = seriesIndex,
                                Data = series.ActualData[regionIndex]
                            };

                            this.TooltipOpening(this, tooltipEventArgs);

                            // Retreiving user defined appearance to custom tooltip
                            toolTipItem.Style.BackColor = tooltipEventArgs.Style.BackColor;
                            toolTipItem.Style.ForeColor = tooltipEventArgs.Style.ForeColor;
                            toolTipItem.Style.Font = tooltipEventArgs.Style.Font;
                            toolTipItem.Text = tooltipEventArgs.Text;
                        }
                        else
                        {
                            toolTipItem.Style.BackColor = this.TooltipOptions.BackColor != Color.Empty ? this.TooltipOptions.BackColor : color;
                            toolTipItem.Style.ForeColor = this.TooltipOptions.ForeColor != Color.Empty ? this.TooltipOptions.ForeColor : foreColor;
                            toolTipItem.Style.Font = this.TooltipOptions.Font;
                            toolTipItem.Text = tooltipText;
                        }

                        this.toolTipInfo.ToolTipStyle = ToolTipStyle.Metro;
                        this.toolTipInfo.ToolTipLocation = ToolTipLocation.BottomCenter;

                        //// Little grunt work to reduce flickering. Cannot use the visibility check inside
                        //// the Show() call, as it would be reset to false while disposing. So have to do
                        //// the flickering check before Show() is called. Else flickering.
                        this.toolTip.ToolTipControl.Visible = false;
                        this.toolTipInfo.BeakBackColor = toolTipItem.Style.BackColor;

                        this.UpdateTooltipLocation(series, this.toolTipInfo, location);

                        Point pt = CalculateTooltipPosition(this.toolTipInfo, location, xOffset, yOffset);

                        //// The tooltip is shown again only when it is hidden or the mouse has moved.
                        if (!this.toolTip.ToolTipControl.Visible || this.previousPoint != mousePosition)
                        {
                            this.toolTip.Show(this.toolTipInfo, PointToScreen(pt));
                        }
                    }

                    series.IsTooltipVisible = true;
                    this.isDataPointRegion = true;

                    if (this.tooltipPointIndex == regionIndex && this.tooltipSeriesIndex == seriesIndex)
                    {
                        this.isSameDataPointRegion = true;
                    }
                    else
                    {
                        this.isSameDataPointRegion = false;
                    }

                    this.tooltipPointIndex = regionIndex;
                    this.tooltipSeriesIndex = seriesIndex;
                    this.previousPoint = mousePosition;
                    return;
                }

                if (this.isDataPointRegion)
                {
                    this.isDataPointRegion = false;
                    series.IsTooltipVisible = false;
                }
            }
        }
        #region Override Methods
#pragma warning disable 1591

        protected override void RaiseThemeChanged(object sender, ThemeChangedEventArgs args)
        {
            if (this.ThemeChanged != null)
            {
                this.ThemeChanged(sender, args);
            }

            base.RaiseThemeChanged(sender, args);
        }

        /// <summary>
        /// Handles the MouseMove event for Smith Chart control.
        /// </summary>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            for (int index = this.Series.Count - 1; index >= 0; index--)
            {
                ChartSeries series = this.Series[index];
                if (series.TooltipVisible)
                {
                    this.UpdateToolTip(new Point(e.X, e.Y), series);

                    // Handled the tooltip only for overlapped values
                    if (series.IsTooltipVisible)
                    {
                        series.IsTooltipVisible = false;
                        break;
                    }
                }
            }

            if (!this.isDataPointRegion && this.toolTip != null && this.previousPoint != new Point(e.X, e.Y))
            {
                this.previousPoint = new Point(e.X, e.Y);
                if (this.toolTip.ToolTipControl.Visible)
                {
                    this.toolTip.ToolTipControl.Visible = false;
                }

                this.isSameDataPointRegion = false;
            }
        }

        /// <summary>
        /// Create AccessibleObject instance.
        /// </summary>
        /// <returns>The AccessibleObject.</returns>
        protected override AccessibleObject CreateAccessibilityInstance()
        {
            if (this.AccessibilityEnabled)
            { 
                return new CalroNexAccessibilityObject(this);
            }

            return base.CreateAccessibilityInstance();
        }

        /// <summary>
        /// Handles the event when the Right-to-Left layout is changed.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            this.OnRTLChanged();
            base.OnRightToLeftChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            foreach(Control control in this.Controls)
            {
                control.Invalidate();
            }

            this.Invalidate();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Handles the painting of the control.
        /// </summary>
        /// <param name="e">The paint event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //// Sets smoothing to initial graphics
            e.Graphics.SmoothingMode = CalroNex.SmoothingMode;

            //// Updates chart legend position
            this.UpdateLegend(this);

            //// Draw chart area including area background and border
            this.UpdateChartArea(e.Graphics);

            //// Measures and updates chart axis values
            this.UpdateChartAxis(e.Graphics);

            //// Measures and updates chart series values
            this.UpdateChartSeries(e.Graphics);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                if (this.font != null)
                {
                    this.font.Dispose();
                    this.font = null;
                }

                if (style != null)
                {
                    style.Dispose();
                    style = null;
                }

                if(this.toolTip != null || this.toolTipInfo != null)
                {
                    this.toolTipInfo.Dispose();
                    this.toolTipInfo = null;
                    this.toolTip.Dispose();
                    this.toolTip = null;
                }
            }
        }

        /// <inheritdoc/>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            if (keys == Keys.C && e.Modifiers == Keys.Control)
            {
                this.CopyToClipboard();
            }

            base.OnKeyDown(e);
        }
#pragma warning restore 1591
        #endregion

        #region Private Methods

        /// <summary>
        /// Resets the x and y position of the datalabel points.
        /// </summary>
        /// <param name="point">The datalabel point.</param>
        private static void ResetPositions(DataLabelRegion point)
        {
            point.X = point.ActualX;
            point.Y = point.ActualY;
        }

        /// <summary>
        /// Indicates a value whether the datalabel points collides with another datalabel points. 
        /// </summary>
        /// <param name="dataLabel1">The first datalabel point.</param>
        /// <param name="dataLabel2">The second datalabel point.</param>
        /// <returns> A value indicates whether the datalabel has collided</returns>
        private static bool IsCollide(DataLabelRegion dataLabel1, DataLabelRegion dataLabel2)
        {
            bool isCollide = false;
            if (dataLabel1 != dataLabel2)
            {
                isCollide = (dataLabel1.Y + dataLabel1.Height < dataLabel2.Y || dataLabel1.Y > dataLabel2.Y + dataLabel2.Height ||
                    dataLabel1.X + (dataLabel1.Width / 2) < dataLabel2.X - (dataLabel2.Width / 2) ||
                    dataLabel1.X - (dataLabel1.Width / 2) > dataLabel2.X + (dataLabel2.Width / 2)) ? false : true;
            }

            return isCollide;
        }

        /// <summary>
        /// Caluculates the tooltip position and returns it in Point.
        /// </summary>
        /// <param name="info">The toolTip type</param>
        /// <param name="point">The point location.</param>
        /// <param name="xOffset">The pixel value that specifies the horizontal distance between the position on which markers are drawn and the actual data point location.</param>
        /// <param name="yOffset">The pixel value that specifies the vertical distance between the position on which markers are drawn and the actual data point location.</param>
        /// <returns> The tooltip position point</returns>
        private static Point CalculateTooltipPosition(ToolTipInfo info, PointF point, float xOffset, float yOffset)
        {
            int x = (int)xOffset;
            int y = (int)yOffset;
            Point tooltipPoint = Point.Round(point);
            switch (info.ToolTipLocation)
            {
                case ToolTipLocation.LeftBottom:
                case ToolTipLocation.RightBottom:
                case ToolTipLocation.BottomCenter:
                    tooltipPoint.Y = tooltipPoint.Y - y;
                    break;
                case ToolTipLocation.LeftTop:
                case ToolTipLocation.RightTop:
                case ToolTipLocation.TopCenter:
                    tooltipPoint.Y = tooltipPoint.Y + y;
                    break;
                case ToolTipLocation.RightCenter:
                    tooltipPoint.X = tooltipPoint.X - x;
                    break;
                case ToolTipLocation.LeftCenter:
                    tooltipPoint.X = tooltipPoint.X + x;
                    break;
                default:
                    break;
            }

            return tooltipPoint;
        }

        /// <summary>
        /// Represents the tooltip initialization and adds a tooltip items to the toolTipInfo.
        /// </summary>
        private void InitializeTooltip()
        {
            this.toolTip = new SfToolTip();
            this.toolTipInfo = new ToolTipInfo();
            var toolTipItem = new ToolTipItem();
            this.toolTipInfo.Items.AddRange(new ToolTipItem[] { toolTipItem });
            toolTip.ToolTipControl.Visible = false;
            this.toolTip.ShadowVisible = this.TooltipOptions.ShadowVisible;
            this.toolTipInfo.BorderColor = this.TooltipOptions.BorderColor;
            this.toolTipInfo.BorderThickness = this.TooltipOptions.BorderWidth;
        }

        /// <summary>
        /// Updates the tooltip location if the tooltip is exceeding the control boundaries.
        /// </summary>
        /// <param name="series">The series</param>
        /// <param name="info">The ToolTipInfo</param>
        /// <param name="pointPosition">The point where the tooltip should be updated.</param>
        private void UpdateTooltipLocation(ChartSeries series, ToolTipInfo info, PointF pointPosition)
        {
            PointF toolTipPoint;
            Size size = this.toolTip.ToolTipControl.Size;
            RectangleF chartArea = this.ChartAreaRect;
            toolTipPoint = new PointF(pointPosition.X - (size.Width / 2), pointPosition.Y - size.Height);
            if (toolTipPoint.X < chartArea.X)
            {
                info.ToolTipLocation = ToolTipLocation.LeftBottom;
            }

            if (toolTipPoint.X + size.Width > chartArea.X + chartArea.Width)
            {
                info.ToolTipLocation = ToolTipLocation.RightBottom;
            }

            if (toolTipPoint.Y < chartArea.Y)
            {
                if (toolTipPoint.X + size.Width > chartArea.X + chartArea.Width)
                {
                    info.ToolTipLocation = ToolTipLocation.RightTop;
                }
                else if (toolTipPoint.X < chartArea.X)
                {
                    info.ToolTipLocation = ToolTipLocation.LeftTop;
                }
                else
                {
                    info.ToolTipLocation = ToolTipLocation.TopCenter;
                }
            }
        }

        /// <summary>
        /// Updates the series collection when a value is added or removed.
        /// </summary>
        /// <param name="oldValue">Previous value of the series collection.</param>
        /// <param name="newValue">New value of the series collection.</param>
        private void OnSeriesPropertyChanged(ChartSeriesCollection oldValue, ChartSeriesCollection newValue)
        {
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.Series_CollectionChanged);
            }

            if (newValue != null)
            {
                foreach (LineSeries item in newValue)
                {
                    item.SmithChart = item.ColorModel.SmithChart = this; 
                }

                newValue.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.Series_CollectionChanged);
            }
        }

        /// <summary>
        /// Draws the chart title.
        /// </summary>
        /// <param name="g">A graphics context of the smith chart.</param>
        private void DrawChartTitle(Graphics g)
        {
            StringFormat stringFormat = new StringFormat(StringFormatFlags.NoClip);
            stringFormat.Alignment = this.RightToLeft == RightToLeft.Yes ? this.InternalTitleAlignment : this.TitleAlignment;
            stringFormat.LineAlignment = StringAlignment.Center;
            using (var pen = new Pen(ForeColor))
            using (var brush = pen.Brush)
            {
                g.DrawString(Text, Font, brush, ChartTitleRect, stringFormat);
            }

            stringFormat.Dispose();
        }

        /// <summary>
        /// Draws chart area including the border.
        /// </summary>
        /// <param name="g">A graphics context of the smith chart.</param>
        private void DrawChartArea(Graphics g)
        {
            using (var brush = new SolidBrush(ChartAreaBackColor))
            {
                g.FillRectangle(brush, ChartAreaRect);
            }

            using (var pen = new Pen(ChartAreaBorderColor, ChartAreaBorderWidth))
            {
                g.DrawRectangle(pen, ChartAreaRect.Left, ChartAreaRect.Top, ChartAreaRect.Width, ChartAreaRect.Height);
            }
        }

        /// <summary>
        /// Updates the visible series when a series value is added or removed from the series collection.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        private void Series_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            ChartSeries series, oldSeries;

            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    series = e.NewItems[0] as ChartSeries;
                    if (!VisibleSeries.Contains(series))
                    {
                        VisibleSeries.Add(series);
                    }

                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    oldSeries = e.OldItems[0] as ChartSeries;
                    if (VisibleSeries.Contains(oldSeries))
                    {
                        VisibleSeries.Remove(oldSeries);
                    }

                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    oldSeries = e.OldItems[0] as ChartSeries;
                    int index = VisibleSeries.IndexOf(oldSeries);
                    if (oldSeries != null && VisibleSeries.Contains(oldSeries))
                    {
                        VisibleSeries.Remove(oldSeries);
                        series = e.NewItems[0] as ChartSeries;
                        series.SmithChart = series.ColorModel.SmithChart = this;
                        VisibleSeries.Insert(index, series);
                    }

                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    VisibleSeries.Clear();
                    break;
                default:
                    break;
            }

            this.RefreshArea();
        }

        /// <summary>
        /// Handles the event when the Right-to-Left layout is changed.
        /// </summary>
        private void OnRTLChanged()
        {
            if(this.RenderingMode == RenderingMode.Admittance)
            {
                this.InternalRenderingType = RenderingMode.Impedance;
            }
            else
            {
                this.InternalRenderingType = RenderingMode.Admittance;
            }

            //// Updating title alignment in right to left at run time.
            switch (this.TitleAlignment)
            {
                case StringAlignment.Far:
                    this.InternalTitleAlignment = StringAlignment.Near;
                    break;
                case StringAlignment.Near:
                    this.InternalTitleAlignment = StringAlignment.Far;
                    break;
                case StringAlignment.Center:
                    this.InternalTitleAlignment = StringAlignment.Center;
                    break;
                default :
                    this.InternalTitleAlignment = StringAlignment.Center;
                    break;
            }

            //// Updating legend alignment in right to left at run time.
            switch (this.Legend.Alignment)
            {
                case StringAlignment.Far:
                    this.Legend.InternalLegendAlignment = StringAlignment.Near;
                    break;
                case StringAlignment.Near:
                    this.Legend.InternalLegendAlignment = StringAlignment.Far;
                    break;
                case StringAlignment.Center:
                    this.Legend.InternalLegendAlignment = StringAlignment.Center;
                    break;
                default :
                    this.Legend.InternalLegendAlignment = StringAlignment.Center;
                    break;
            }
        }

        /// <summary>
        /// Measures, updates and draws chart area.
        /// </summary>
        /// <param name="graphics">A graphics context of the smith chart.</param>
        private void UpdateChartArea(Graphics graphics)
        {
            this.MeasureAvailableSize(this.Size, graphics);
            this.DrawChartArea(graphics);
            this.DrawChartTitle(graphics);
        }

        /// <summary>
        /// Updates the axes located in the smith chart area.
        /// </summary>
        /// <param name="g">A graphics context of the smith chart.</param>
        private void UpdateChartAxis(Graphics g)
        {
            //// Updates render mode
            RenderingMode mode = this.RightToLeft == RightToLeft.Yes ? this.InternalRenderingType : this.RenderingMode;
            this.IsImpedance = mode == RenderingMode.Impedance ? true : false;

            //// Measures and updates the runtime chart area margin with new margin calculation, which is based on radial axis labels height.
            this.CalculateCircleMargin(g);

            //// Updates chart axes range
            this.HorizontalAxis.CalculateAxisRange();
            this.RadialAxis.CalculateAxisRange();

            //// Measures chart axes
            this.HorizontalAxis.MeasureAxis();
            this.RadialAxis.MeasureAxis();

            this.PaintAxesGridlines(g);

            this.PaintAxesLines(g);

            //// Updates axis labels
            this.RadialAxis.UpdateAxisLabels(g);
            this.HorizontalAxis.UpdateAxisLabels(g);
        }

        /// <summary>
        /// Draws axis lines.
        /// </summary>
        /// <param name="g">A graphics context of the smith chart.</param>
        private void PaintAxesLines(Graphics g)
        {
            //// Draws axis lines
            if (this.HorizontalAxis.Visible && this.HorizontalAxis.AxisLineVisible)
            {
                this.HorizontalAxis.DrawAxisLine(g);
            }

            if (this.RadialAxis.Visible && this.RadialAxis.AxisLineVisible)
            {
                this.RadialAxis.DrawAxisLine(g);
            }
        }

        /// <summary>
        /// Paints axis gridlines.
        /// </summary>
        /// <param name="g">A graphics context of the smith chart.</param>
        private void PaintAxesGridlines(Graphics g)
        {
            //// Draws grid lines
            if (this.HorizontalAxis.Visible)
            {
                //// Draws chart horizontal major gridline
                if (this.HorizontalAxis.MajorGridlinesVisible)
                {
                    this.HorizontalAxis.DrawMajorArcs(g);
                }

                //// Draws chart horizontal minor gridline
                if (this.HorizontalAxis.MinorGridlinesVisible)
                {
                    this.HorizontalAxis.DrawMinorArcs(g);
                }
            }

            if (this.RadialAxis.Visible)
            {
                //// Draws chart radial major gridline
                if (this.RadialAxis.MajorGridlinesVisible)
                {
                    this.RadialAxis.DrawMajorArcs(g);
                }

                //// Draws chart radial minor gridline
                if (this.RadialAxis.MinorGridlinesVisible)
                {
                    this.RadialAxis.DrawMinorArcs(g);
                }
            }
        }

        /// <summary>
        /// Measures runtime chart area margin with new margin calculation, which is based on radial axis labels height.
        /// </summary>
        /// <param name="g">A graphics context of the smith chart.</param>
        private void CalculateCircleMargin(Graphics g)
        {
            float margin = 10;
            float labelMaxHeight = 0;

            if (this.RadialAxis.Visible)
            {
                labelMaxHeight = this.RadialAxis.MaximumLabelLength(g);
            }

            float yOffset = (this.RadialAxis.LabelPlacement == LabelPlacement.Outside) ? labelMaxHeight + margin : margin;
            float radialMinSize = (this.MinRect - (yOffset * 2) > 0) ? this.MinRect - (yOffset * 2) : 0;
            float radialCircleRadius = radialMinSize / 2;
            float radiusFactor = this.Radius > 1 ? 1 : this.Radius < 0.10 ? 0.10f : this.Radius;

            this.AreaRadius = radialCircleRadius * radiusFactor;
            this.CircleLeftX = this.ChartAreaLeftX + yOffset + (radialCircleRadius * (1 - radiusFactor));
            this.CircleTopY = this.ChartAreaTopY + yOffset + (radialCircleRadius * (1 - radiusFactor));
        }

        /// <summary>
        /// Measure remaining size after the placement of the available chart elements.
        /// </summary>
        /// <param name="size">The chart size.</param>
        /// <param name="g">A graphics context of the smith chart.</param>
        private void MeasureAvailableSize(SizeF size, Graphics g)
        {
            //// Updates chart title placement
            int offsetTitle = 0;
            SizeF titleSize = new SizeF(0, 0);
            float titleHeight = 0f;

            /* Set a posititon for Title area */
            if (!string.IsNullOrEmpty(this.Text))
            {
                offsetTitle = 10;
                titleSize = g.MeasureString(this.Text, this.Font);

                titleHeight = titleSize.Height + 2 * offsetTitle;
            }

            /* Collect original size of SmithChart */
            this.ControlRect = new RectangleF(0, 0, size.Width, size.Height);

            /* Calculated Title Region */
            RectangleF titleRect = new RectangleF(this.ControlRect.Left, this.ControlRect.Top, this.ControlRect.Width, titleHeight);

            /* Update the Title Rect size based on Screen DPI */
            titleRect.Size = Utils.GetDpiSize(titleRect.Size);
            this.ChartTitleRect = titleRect;

            /* Calculate remainign AvailableSize after Title measurement */
            var remainingArea = new RectangleF(this.ControlRect.Left, this.ChartTitleRect.Bottom, this.ControlRect.Width, this.ControlRect.Bottom - this.ChartTitleRect.Bottom);
            this.MeasureChartArea(remainingArea, titleHeight);
        }

        /// <summary>
        /// Measures the remaining available size to the chart area after measuring available size for chart elements.
        /// </summary>
        /// <param name="remainingArea">Remaining available size after measuring chart area size.</param>
        /// <param name="offset">Arc radius.</param>
        private void MeasureChartArea(RectangleF remainingArea, float offset)
        {
            //// New available size for allocation
            RectangleF calculatedSize = remainingArea;

            float minSize = Math.Min(calculatedSize.Width, calculatedSize.Height);
            float left = (calculatedSize.Width - minSize) / 2 > 0 ? calculatedSize.Left + ((calculatedSize.Width - minSize) / 2) : calculatedSize.Left;
            float top = (calculatedSize.Height - minSize) / 2 > 0 ? calculatedSize.Top + ((calculatedSize.Height - minSize) / 2) : calculatedSize.Top;
            RectangleF roundedChartAreaRect = new RectangleF(left + this.ChartAreaBorderWidth / 2, top + this.ChartAreaBorderWidth / 2, minSize - this.ChartAreaBorderWidth, minSize - this.ChartAreaBorderWidth);

            if (this.Legend.Visible)
            {
                //// Measures the legend size
                RectangleF size = this.Legend.Measure(remainingArea, roundedChartAreaRect);

                //// Stores the possible available size after the legend placement and measurement along with chart icons
                calculatedSize = size;
            }

            if (this.Legend.IsAreaRectCalculated)
            {
                this.ChartAreaRect = roundedChartAreaRect;
            }
            else
            {
                //// Stores the minimum available size among from width and height of the calculated available size
                minSize = Math.Min(calculatedSize.Width, calculatedSize.Height);

                //// Updates chart border size and position
                left = (calculatedSize.Width - minSize) / 2 > 0 ? calculatedSize.Left + ((calculatedSize.Width - minSize) / 2) : calculatedSize.Left;
                top = (calculatedSize.Height - minSize) / 2 > 0 ? calculatedSize.Top + ((calculatedSize.Height - minSize) / 2) : calculatedSize.Top;

                this.ChartAreaRect = new RectangleF(left + this.ChartAreaBorderWidth / 2, top + this.ChartAreaBorderWidth / 2, minSize - this.ChartAreaBorderWidth, minSize - this.ChartAreaBorderWidth);
            }

            this.CenterX = this.ChartAreaRect.Left + ((this.ChartAreaRect.Right - this.ChartAreaRect.Left) / 2);
            this.CenterY = this.ChartAreaRect.Top + ((this.ChartAreaRect.Bottom - this.ChartAreaRect.Top) / 2);
            this.MinRect = this.ChartAreaRect.Width;

            this.ChartAreaLeftX = this.ChartAreaRect.Left;
            this.ChartAreaTopY = this.ChartAreaRect.Top;

            //// Correcting Title position inside chart area
            RectangleF tempTitleRect = new RectangleF(this.ChartAreaRect.Left, this.ControlRect.Top, this.ChartAreaRect.Width, this.ChartTitleRect.Height);
            this.ChartTitleRect = tempTitleRect;

            this.UpdateLegend(this);
        }

        /// <summary>
        /// Updates the chart legend.
        /// </summary>
        /// <param name="chart">Sender Object.</param>
        private void UpdateLegend(CalroNex chart)
        {
            if (this.Legend == null)
            {
                return;
            }

            while (this.Legend.LegendLayout.Controls.Count > VisibleSeries.Count)
            {
                int index = this.legend.LegendLayout.Controls.Count - 1;
                var removed = this.Legend.LegendLayout.Controls[index];
                this.Legend.LegendLayout.Controls.RemoveAt(index);
                removed.Dispose();
            }

            foreach (ChartSeries serie in this.VisibleSeries)
            {
                serie.SmithChart = serie.ColorModel.SmithChart = chart;

                //// Create legend item
                if (this.Legend != null && this.Legend.Visible)
                {
                    this.Legend.CreateLegendItems(serie);
                }
            }
        }

        /// <summary>
        /// Calculates series point and draws chart series
        /// </summary>
        /// <param name="graphics">The graphic context of smith chart</param>
        private void UpdateChartSeries(Graphics graphics)
        {
            bool isDataLabelVisible = false;
            foreach (ChartSeries serie in this.VisibleSeries)
            {
                serie.SmithChart = serie.ColorModel.SmithChart = this;

                //// Generates series point depending on the type of the series.
                serie.GeneratePoints();
                serie.ValueToPoint();

                //// Draw chart series with selected style
                (serie as LineSeries).DrawLineSeries(graphics);

                //// Updates marker values
                if (serie.MarkerVisible && serie.Visible)
                {
                    serie.UpdateMarker(graphics);
                }

                //// Measure chart series datalabel
                if (serie.DataLabel.Visible)
                {
                    isDataLabelVisible = true;
                    serie.DataLabel.MeasureDataLabels(graphics);
                }
            }

            ////Arrange chart datalabels
            if (isDataLabelVisible)
            {
                this.ArrangeChartDataLabels(graphics);
            }
        }

        /// <summary>
        /// Handles the arrangement of chart datalabels.
        /// </summary>
        /// <param name="graphics">The graphics context of datalabels.</param>
        private void ArrangeChartDataLabels(Graphics graphics)
        {
            this.allChartPoints = new List<DataLabelRegion>();
            foreach (ChartSeries visibleSeries in this.VisibleSeries)
            {
                if (visibleSeries.DataLabel.Visible && visibleSeries.Visible)
                {
                    this.CalculateSmartLabels(visibleSeries);
                    this.DataLabelCollideWithChartArea(visibleSeries.DataLabel.LabelRegions);
                    visibleSeries.DataLabel.UpdateConnectorLine(graphics);
                    visibleSeries.DataLabel.DrawDataLabel(graphics);
                }
            }
        }

        /// <summary>
        /// Indicates whether the datalabel collides with chartarea.
        /// </summary>
        /// <param name="dataLabels">Datalabel region details</param>
        private void DataLabelCollideWithChartArea(List<DataLabelRegion> dataLabels)
        {
            RectangleF displayArea = this.ChartAreaRect;
            foreach (DataLabelRegion dataLabel in dataLabels)
            {
                if (dataLabel.X < displayArea.X || (dataLabel.X + dataLabel.Width) > (displayArea.X + displayArea.Width) ||
                     (dataLabel.Y + dataLabel.Height) > (displayArea.Y + displayArea.Height) || dataLabel.Y < displayArea.Y)
                {
                    dataLabel.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Calculates the change in position of the datalabel points.
        /// </summary>
        /// <param name="series">Cartesian series instance.</param>
        private void CalculateSmartLabels(ChartSeries series)
        {
            List<DataLabelRegion> points = series.DataLabel.LabelRegions;
            int totalCount = points.Count;
            int count = 0;
            float radius = 10;
            RectangleF displayArea = this.ChartAreaRect;
            for (int pointIndex = 0; pointIndex < totalCount; pointIndex++)
            {
                DataLabelRegion point = points[pointIndex];

                //// Initialize values.
                point.IsVisible = true;
                point.NewConnectorFlag = false;
                point.ConnectorFlag = false;

                //// Reset values.
                ResetPositions(point);
                float x = point.X;
                float y = point.Y;
                float width = point.Width;
                float height = point.Height;

                //// Calculate the change in position of datalabel points based on the position of datalabel collided.
                if (x < displayArea.X)
                {
                    point.X = displayArea.X + radius;
                    point.NewConnectorFlag = true;
                }

                if ((x + width) > (displayArea.X + displayArea.Width))
                {
                    point.X = displayArea.X + displayArea.Width - (width + radius);
                    point.NewConnectorFlag = true;
                }

                if ((y + height) > (displayArea.Y + displayArea.Height))
                {
                    point.Y = displayArea.Y + displayArea.Height - (height + radius);
                    point.NewConnectorFlag = true;
                }

                if (y < displayArea.Y)
                {
                    point.Y = point.Y + displayArea.Y + radius;
                    point.NewConnectorFlag = true;
                }
            }

            for (int collideIndex = 0; collideIndex < totalCount; collideIndex++)
            {
                this.allChartPoints.Add(points[collideIndex]);
                this.connectorFlag = false;
                this.CompareDataLabels(collideIndex, points, count);
                DataLabelRegion region = points[collideIndex];
                region.ConnectorFlag = this.connectorFlag;
            }
        }

        /// <summary>
        /// Calculate and rearrange the datalabel points collide with another datalabels.
        /// </summary>
        /// <param name="index">Specifies the index of the datalabel.</param>
        /// <param name="points">Datalabel points</param>
        /// <param name="count">Number of times the datalabel point has changed</param>
        private void CompareDataLabels(int index, List<DataLabelRegion> points, int count)
        {
            List<DataLabelRegion> allPoints = this.allChartPoints;
            int totalCount = allPoints.Count;
            int offset = 10;

            for (int i = 0; i < totalCount - 1; i++)
            {
                DataLabelRegion currentPoint = allPoints[i];
                DataLabelRegion intersectPoint = allPoints[totalCount - 1];
                if (currentPoint.IsVisible)
                {
                    bool isCollide = IsCollide(currentPoint, intersectPoint);
                    if (isCollide)
                    {
                        this.connectorFlag = true;
                        switch (count)
                        {
                            case 0:
                                this.previouseLabel = currentPoint;
                                intersectPoint.X = (this.previouseLabel.X + (this.previouseLabel.Width / 2)) + (intersectPoint.Width / 2) + offset;
                                count++;
                                intersectPoint.Position = "right";
                                this.CompareDataLabels(index, points, count);
                                break;
                            case 1:
                                ResetPositions(intersectPoint);
                                intersectPoint.X = (this.previouseLabel.X + (this.previouseLabel.Width / 2)) + (intersectPoint.Width / 2) + offset;
                                intersectPoint.Y = intersectPoint.Location.Y + (intersectPoint.Height / 2);
                                intersectPoint.Position = "rightBottom";
                                count++;
                                this.CompareDataLabels(index, points, count);
                                break;
                            case 2:
                                ResetPositions(intersectPoint);
                                intersectPoint.Y = intersectPoint.Location.Y + (intersectPoint.Height / 2);
                                intersectPoint.Position = "bottom";
                                count++;
                                this.CompareDataLabels(index, points, count);
                                break;
                            case 3:
                                ResetPositions(intersectPoint);
                                intersectPoint.X = (this.previouseLabel.X - (this.previouseLabel.Width / 2)) - (intersectPoint.Width / 2) - offset;
                                intersectPoint.Y = intersectPoint.Location.Y + (intersectPoint.Height / 2);
                                intersectPoint.Position = "leftBottom";
                                count++;
                                this.CompareDataLabels(index, points, count);
                                break;
                            case 4:
                                ResetPositions(intersectPoint);
                                intersectPoint.X = (this.previouseLabel.X - (this.previouseLabel.Width / 2)) - (intersectPoint.Width / 2) - offset;
                                intersectPoint.Position = "left";
                                count++;
                                this.CompareDataLabels(index, points, count);
                                break;
                            case 5:
                                ResetPositions(intersectPoint);
                                intersectPoint.Y = this.previouseLabel.Y - (intersectPoint.Height + offset);
                                count++;
                                intersectPoint.Position = "top";
                                this.CompareDataLabels(index, points, count);
                                break;
                            case 6:
                                ResetPositions(intersectPoint);
                                intersectPoint.X = (this.previouseLabel.X + (this.previouseLabel.Width / 2)) + (intersectPoint.Width / 2) + offset;
                                intersectPoint.Y = this.previouseLabel.Y - intersectPoint.Height - offset;
                                intersectPoint.Position = "rightTop";
                                count++;
                                this.CompareDataLabels(index, points, count);
                                break;
                            case 7:
                                ResetPositions(intersectPoint);
                                intersectPoint.X = (this.previouseLabel.X - (this.previouseLabel.Width / 2)) - (intersectPoint.Width / 2) - offset;
                                intersectPoint.Y = this.previouseLabel.Y - intersectPoint.Height - offset;
                                intersectPoint.Position = "leftTop";
                                count++;
                                this.CompareDataLabels(index, points, count);
                                break;
                            case 8:
                                intersectPoint.IsVisible = false;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validate the image extension and returns a valid extensions string.
        /// </summary>
        /// <param name="fileName">File Name</param>
        /// <returns>A valid extension name string</returns>
        private string ValidateImageExtension(string fileName)
        {
            int extensionIndex = fileName.LastIndexOf(".");
            if (!validImageExtensions.Contains(fileName.Substring(extensionIndex).ToLower()))
            {
                string fileWithoutFormat = fileName.Substring(0, extensionIndex);

                //// Default format is Png
                fileName = fileWithoutFormat + ".png";
            }

            return fileName;
        }

        /// <summary>
        /// Saves the control as bitmap image in the respective image format.
        /// </summary>
        /// <param name="fileName">Image file name</param>
        private void SaveBitmapImage(string fileName)
        {
            string imageFormat = fileName.Substring(fileName.LastIndexOf(".")).ToLower();
            switch (imageFormat)
            {
                case ".bmp":
                    this.CreateAndSaveBitmapImage(fileName, ImageFormat.Bmp);
                    break;
                case ".jpg":
                case ".jpeg":
                    this.CreateAndSaveBitmapImage(fileName, ImageFormat.Jpeg);
                    break;
                case ".gif":
                    this.CreateAndSaveBitmapImage(fileName, ImageFormat.Gif);
                    break;
                case ".tiff":
                    this.CreateAndSaveBitmapImage(fileName, ImageFormat.Tiff);
                    break;
                case ".wmf":
                    this.CreateAndSaveBitmapImage(fileName, ImageFormat.Wmf);
                    break;
                case ".emf":
                    this.CreateAndSaveBitmapImage(fileName, ImageFormat.Emf);
                    break;
                default:
                    this.CreateAndSaveBitmapImage(fileName, ImageFormat.Png);
                    break;
            }
        }

        /// <summary>
        /// Creates the image based on the selected image format and then saves the image.
        /// </summary>
        /// <param name="fileName">Image file name</param>
        /// <param name="imageFormat">Image format</param>
        private void CreateAndSaveBitmapImage(string fileName = null, ImageFormat imageFormat = null)
        {
            int width = this.Size.Width;
            int height = this.Size.Height;
            Bitmap bitmap = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bitmap);
            Point pt = this.Parent.PointToScreen(new Point(this.Location.X, this.Location.Y));
            g.Clear(this.BackColor);
            g.CopyFromScreen(pt, new Point(0, 0), new Size(width, height));
            if (this.isSaveBitmapImage)
            {
                if (imageFormat != ImageFormat.Emf)
                {
                    bitmap.Save(fileName, imageFormat);
                }
                else
                {
                    IntPtr hdc = g.GetHdc();
                    Rectangle rect = new Rectangle(0, 0, width, height);
                    Metafile metafile = new Metafile(fileName, hdc, rect, MetafileFrameUnit.Pixel, EmfType.EmfOnly);
                    g.ReleaseHdc(hdc);
                    using (Graphics metafileGraphics = Graphics.FromImage(metafile))
                    {
                        metafileGraphics.CopyFromScreen(pt, new Point(0, 0), new Size(width, height));
                    }

                    metafile.Dispose();
                }
            }
            else
            {
                System.Windows.Forms.Clipboard.SetImage(bitmap);
            }

            bitmap.Dispose();
            g.Dispose();
        }
        #endregion
    }
} 
