/*
 * Sizes and places a smith chart's legend inside the chart area, and builds the legend items and
 * icons for each series. Measure is the entry point. It stores the free area, reserves a band
 * along the docked edge (Bounds), then measures every LegendItem in the LegendLayout panel to give
 * each a Row, a Column and a total size. A dock-specific step then sets item margins, may grow the
 * band and turn on scrolling, places the panel inside LegendControl, and returns the area left for
 * the chart. Bounds, AvailableRectangle, RowCount and ColumnCount are written during one Measure
 * pass and read by its later steps, so that order matters. Most property setters store their value
 * and call ScheduleUpdate, which refreshes the chart area and repaints the legend control.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Syncfusion.Styles;
using System.ComponentModel;
using System.Drawing.Design;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Represents the class that specifies legend.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ChartLegend : IDisposable
    {
        #region Constants

        /// <summary>
        /// Thickness in pixels reserved in a measured width or height when the layout panel is
        /// expected to show a scroll bar.
        /// </summary>
        private const int ScrollbarSize = 17;
        /// <summary>
        /// Bottom gap for items in rows above the last one when docked top or bottom; the last row
        /// uses Spacing instead.
        /// </summary>
        private const int Margin = 3;
        private const int LegendMargin = 5;

        #endregion
        #region Fields
        /// <summary>
        /// Zero means automatic: the desired-area methods then take the band size from a percentage
        /// of the available area. A nonzero value is used as it is.
        /// </summary>
        private int height;
        private int width;
        private bool visible = true;
        private SmithChartLegendIconType iconType;
        private bool toggleSeriesVisible = true;
        private int iconHeight = 10;
        private int iconWidth = 10;
        /// <summary>
        /// Chooses which measuring path Measure takes. Top, Bottom and Floating lay items out in
        /// rows; Left and Right lay them out in columns.
        /// </summary>
        private ChartDockPosition dockPosition = ChartDockPosition.Top;
        private StringAlignment alignment = StringAlignment.Center;
        /// <summary>
        /// The floating offsets are used only when DockPosition is Floating. Measure then places
        /// LegendControl directly at (OffsetX, OffsetY).
        /// </summary>
        private int offsetX;
        private int offsetY;
        private Font labelFont = new Font("Segoe UI", 12, FontStyle.Regular);
        /// <summary>
        /// itemSpacing is the gap between neighbouring items. spacing is the padding between the
        /// legend border and the outermost items.
        /// </summary>
        private int itemSpacing = 3;
        private bool wrapItems;
        private int spacing = 8;
        /// <summary>
        /// Created in the constructor from the chart's style identity, and disposed and cleared in
        /// Dispose(bool).
        /// </summary>
        private LegendStyle style;
        private bool borderVisible;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartLegend"/> class.
        /// </summary>
        public ChartLegend(CalroNex chart)
        {
            // The back reference to the chart is read by ScheduleUpdate, by the Alignment setter
            // for right-to-left checks, and by the style pass-through getters below.
            Chart = chart;
            // The layout panel holds the LegendItem controls and sits inside LegendControl.
            // LegendControl is the control that Measure sizes and places in chart coordinates.
            LegendLayout = new LegendLayout
            {
                Legend = this,
            };
            LegendControl = new LegendControl { Legend = this };
            LegendControl.Controls.Add(LegendLayout);
            style = new LegendStyle(new SmithChartStyleInfoIdentity(chart));
            // Starts centered to match the default Alignment. It is only changed when Alignment is
            // set while the chart is right-to-left.
            InternalLegendAlignment = StringAlignment.Center;
           
        }

        #endregion
        #region Properties

        #region interface
        /// <summary>
        /// Represents the visibility of chart legend.
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        [Description("Specifies the legend visibility.")]
        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                // Setting the current value again returns early, so no refresh is scheduled.
                if (value == visible)
                {
                    return;
                }

                visible = value;

                // The hosting control's visibility follows the flag. When hidden, Measure also
                // shrinks the control to 0×0 and returns the whole remaining area.
                if (visible)
                {
                    LegendControl.Visible = true;
                }
                else
                {
                    LegendControl.Visible = false;
                }

                this.ScheduleUpdate();
            }
        }

        /// <summary>
        /// Represents the Legend icon type.
        /// </summary>
        [DefaultValue(typeof(SmithChartLegendIconType), "Circle")]
        [Description("Specifies the legend icon type.")]
        public SmithChartLegendIconType IconType
        {
            get
            {
                return iconType;
            }
            set
            {
                // Only a real change stores the value and schedules a refresh.
                if (iconType != value)
                {
                    iconType = value;
                    ScheduleUpdate();
                }
            }
        }

        /// <summary>
        /// Represents whether to show series or not in legend.
        /// </summary>
        [DefaultValue(typeof(bool), "true")]
        [Description("Specifies the series visibility on legend item toggle.")]
        public bool ToggleSeriesVisible
        {
            get
            {
                return toggleSeriesVisible;
            }
            set
            {
                // This setter does not call ScheduleUpdate, and nothing in this class's layout
                // code reads the flag.
                toggleSeriesVisible = value;
            }
        }


        /// <summary>
        /// Represents the width of the legend.
        /// </summary>
        [DefaultValue(0)]
        [Description("Specifies the legend width.")]
        
        public int Width
        {
            get
            {
                return width;
            }
            set
            {
                // A change schedules a refresh. Zero hands sizing back to the percentage rules in
                // the desired-area methods; a nonzero width is used as is and centres the band
                // horizontally for top and bottom docks.
                if (width != value)
                {
                    width = value;
                    ScheduleUpdate();
                }
            }
        }

        /// <summary>
        /// Represents the height of the legend.
        /// </summary>
        [DefaultValue(0)]
        [Description("Specifies the legend height.")]
        public int Height
        {
            get
            {
                return height;
            }
            set
            {
                // A change schedules a refresh. Zero lets Measure grow or shrink the band from
                // content height; a fixed height stops the re-measuring branches that test Height
                // == 0.
                if (height != value)
                {
                    height = value;
                    ScheduleUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets the height of the legend icon.
        /// </summary>
        [DefaultValue(typeof(int), "10")]
        [Description("Specifies the legend icon height.")]
        public int IconHeight
        {
            get
            {
                return iconHeight;
            }
            set
            {
                if (iconHeight != value)
                {
                    // Icon size changes schedule a refresh so the items can be measured again.
                    iconHeight = value;
                    ScheduleUpdate();
                }
            }
        }

        /// <summary>
        /// Represents the width of the legend icon.
        /// </summary>
        [DefaultValue(typeof(int), "10")]
        [Description("Specifies the legend icon width.")]
        public int IconWidth
        {
            get
            {
                return iconWidth;
            }
            set
            {
                if (iconWidth != value)
                {
                    iconWidth = value;
                    ScheduleUpdate();
                }
            }
        }

        /// <summary>
        /// Gets or sets what portion of the chart legend should be docked in the control and location of legend.
        /// </summary>
        [DefaultValue(typeof(ChartDockPosition), "Top")]
        [Description("Specifies the legend dock position.")]
        public ChartDockPosition DockPosition
        {
            get
            {
                return dockPosition;
            }
            set
            {
                // Changing the dock only asks the layout panel to switch orientation; this setter
                // does not call ScheduleUpdate itself.
                if (dockPosition != value)
                {
                    dockPosition = value;
                    
                    if (LegendLayout != null)
                    {
                        LegendLayout.UpdateOrientation();
                    }
                }
            }
        }

        /// <summary>
        /// Represents the OffsetX Position of the chart while in float mode.
        /// </summary>
        [DefaultValue(0)]
        [Description("Specifies the legend x position in float mode.")]
        
        public int OffsetX
        {
            get
            {
                return offsetX;
            }
            set
            {
                // Only the floating position is recalculated here. The docked paths never read the
                // offsets.
                if (offsetX != value)
                {
                    offsetX = value;
                    if (LegendLayout != null)
                    {
                        LegendLayout.UpdateLegendFloatingPosition();
                    }
                }
            }
        }

        /// <summary>
        /// Represents the OffsetY Position of the chart while in float mode.
        /// </summary>
        [DefaultValue(0)]
        [Description("Specifies the legend y position in float mode.")]
        
        public int OffsetY
        {
            get
            {
                return offsetY;
            }
            set
            {
                if (offsetY != value)
                {
                    offsetY = value;
                    if (LegendLayout != null)
                    {
                        LegendLayout.UpdateLegendFloatingPosition();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the alignment of smith chart legend.
        /// </summary>
        [DefaultValue(StringAlignment.Center)]
        [Description("Specifies the legend alignment.")]
        public StringAlignment Alignment
        {
            get
            {
                return alignment;
            }
            set
            {
                // Under right-to-left, Near and Far are swapped into InternalLegendAlignment,
                // which the measuring code then uses instead of Alignment. For example, setting
                // Near gives Far, so a top-docked legend sits 5 pixels from the right edge of its
                // band.
                if (Chart.RightToLeft == RightToLeft.Yes)
                {
                    switch (value)
                    {
                        case StringAlignment.Far:
                            InternalLegendAlignment = StringAlignment.Near;
                            break;
                        case StringAlignment.Near:
                            InternalLegendAlignment = StringAlignment.Far;
                            break;
                        default:
                            InternalLegendAlignment = StringAlignment.Center;
                            break;
                    }
                }

                // Alignment itself keeps the value as given. The right-to-left mapping lives only
                // in InternalLegendAlignment.
                if (alignment != value)
                {
                    alignment = value;
                }

                // Unlike the other setters, this one schedules a refresh even when the value did
                // not change.
                ScheduleUpdate();
            }
        }

        /// <summary>
        /// Represents whether the legend items can be wrapped to next line or not.
        /// </summary>
        [DefaultValue(false)]
        [Description("Specifies whether to wrap legend items or not. ")]
        public bool WrapItems
        {
            get
            {
                return wrapItems;
            }
            set
            {
                if (wrapItems != value)
                {
                    wrapItems = value;
                    // Wrapping is left to the panel's WrapContents. Auto scroll is switched off
                    // here and may be switched back on during measuring, when three or more rows
                    // appear or content still overflows.
                    LegendLayout.WrapContents = value;
                    //Disable scroll bars for wrapping
                    LegendLayout.AutoScroll = false;

                    ScheduleUpdate();
                }
            }
        }

        /// <summary>
        /// Represents the Legend settings like Back Ground, Border Corner,Border Color theme, Label font and Alignment  properties .
        /// </summary>
        [Browsable(true)]
        [Description("Specifies the appearance of the smith chart legend.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LegendStyle Style
        {
            get
            {
                return style;
            }

            set
            {
                // Assignment only stores the reference; no refresh is scheduled.
                style = value;
            }
        }


        /// <summary>
        /// Represents space between legend items.
        /// </summary>
        [Description("Specifies the spacing between legend items.")]
        public int ItemSpacing
        {
            get { return itemSpacing; }
            set
            {
                // A change schedules a refresh. The measuring helpers add this gap between
                // neighbouring items.
                if (itemSpacing != value)
                {
                    itemSpacing = value;
                    ScheduleUpdate();
                }
            }
        }

        /// <summary>
        /// Represents space between legend border and its items.
        /// </summary>
        [Description("Specifies the spacing between legend border and its items.")]
        public int Spacing
        {
            get { return spacing; }
            set
            {
                // A change schedules a refresh. The value is applied on both sides of the item
                // block, both in measured sizes and in item margins.
                if (spacing != value)
                {
                    spacing = value;
                    ScheduleUpdate();
                }
            }
        }

        /// <summary>
        /// Represents the visibility of chart legend border.
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        [Description("Specifies the legend border visibility.")]
        public bool BorderVisible
        {
            get
            {
                return borderVisible;
            }
            set
            {
                // A change schedules a refresh; nothing else in this class reads the flag.
                if (value != borderVisible)
                {
                    borderVisible = value;
                    ScheduleUpdate();
                }
            }
        }
        #endregion

        #region Internal Properties

        /// <summary>
        /// Set at the end of MeasureLegendItems to the final row counter. For top, bottom and
        /// floating docks it is the index of the last wrapped row (0 when nothing wrapped). For
        /// left and right docks it is the number of items in the last column. ColumnCount is the
        /// mirror: items in the last row, or the index of the last column.
        /// </summary>
        internal int RowCount { get; set; }
        internal int ColumnCount { get; set; }

        [DefaultValue(typeof(Font), "Segoe UI Semibold, 10, FontStyle.Regular")]
        [Description("Specifies the font for the label in smith chart legend.")]
        internal Font LabelFont
        {
            // Read live from the chart's style on every access, so there is no setter. The theme
            // decides the value.
            get
            {
                return Chart.Style.LegendStyle.LabelFont;
            }
        }

        /// <summary>
        /// Like LabelFont, the colours and the border width below are read from the chart's legend
        /// style each time they are used.
        /// </summary>
        [DefaultValue(typeof(Color), "#333333")]
        [Description("Specifies the fore color for chart legend.")]
        internal Color ForeColor
        {
            get
            {
                return Chart.Style.LegendStyle.ForeColor;
            }
        }

        [DefaultValue(typeof(Color), "")]
        [Description("Specifies back color for the chart legend.")]
        internal Color BackColor
        {
            get
            {
                return Chart.Style.LegendStyle.BackColor;
            }
        }

        [DefaultValue(typeof(Color), "#858585")]
        [Description("Specifies border color for the chart legend.")]
        internal Color BorderColor
        {
            get
            {
                return Chart.Style.LegendStyle.BorderColor;
            }
        }

        [DefaultValue(typeof(int), "2")]
        [Description("Specifies border width for the chart legend.")]
        internal int BorderWidth
        {
            get
            {
                return Chart.Style.LegendStyle.BorderWidth;
            }
        }

        /// <summary>
        /// Cleared at the start of every MeasureDesiredRectangle call. Set true only when the left
        /// or right area method snaps the band against tempAreaRect instead of the available area's
        /// edge.
        /// </summary>
        internal bool IsAreaRectCalculated { get; set; }

        /// <summary>
        /// Used in place of Alignment by the dock measuring methods when the chart is
        /// right-to-left.
        /// </summary>
        internal StringAlignment InternalLegendAlignment { get; set; }

        /// <summary>
        /// The band reserved for the legend, in chart coordinates, written by the desired-area
        /// methods. LegendControl takes its size, and LegendLayout is placed relative to it.
        /// </summary>
        internal RectangleF Bounds { get; set; }
        internal LegendLayout LegendLayout { get; set; }
        internal CalroNex Chart { get; set; }
        /// <summary>
        /// Holds the remainingArea passed to Measure. Band percentages, the wrap width cap and the
        /// returned leftover area are all computed from it.
        /// </summary>
        internal RectangleF AvailableRectangle { get; set; }
        #endregion

        #region LegendControl
        /// <summary>
        /// The outer control hosting LegendLayout. Measure gives it the final Bounds size and a
        /// location.
        /// </summary>
        internal LegendControl LegendControl { get; set; }
        #endregion

        #endregion

        #region Methods

        #region Public Methods
        /// <summary>
        /// Disposes the resource used by <see cref="ChartLegend"/> class. 
        /// </summary>
        public void Dispose()
        {
            // Disposes the font and the style owned by this legend.
            Dispose(true);
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Returns the outer hosting control, not the inner LegendLayout panel.
        /// </summary>
        internal Control GetLayout()
        {
            return LegendControl;
        }

        /// <summary>
        /// Schedule an update of the Control.
        /// </summary>
        internal void ScheduleUpdate()
        {
            {
                // Schedule an Update on the Chart.
                if (this.Chart != null)
                {
                    // Asks the chart to refresh its area so the layout is computed again with the
                    // changed setting.
                    this.Chart.RefreshArea();
                }
            }

            // Repaints the legend itself, since a style-only change may not move anything.
            if (LegendControl != null)
            {
                LegendControl.Invalidate();
            }
        }

        /// <summary>
        /// Runs one full legend layout pass and returns the rectangle left for the chart after the
        /// legend's band is taken out.
        /// </summary>
        internal RectangleF Measure(RectangleF remainingArea, RectangleF tempAreaRect)
        {
            // A hidden legend, or one with no items, collapses the control to 0×0 and gives the
            // whole remaining area back unchanged.
            if (!Visible || LegendLayout.Controls.Count == 0)
            {
                LegendControl.Size = new Size(0, 0);
                return remainingArea;
            }

            RectangleF poppedRectangle = RectangleF.Empty;


            // Stored before anything else because every later step reads it.
            AvailableRectangle = remainingArea;

            // First guess at the band. Top and bottom docks take 10% of the available height; left
            // and right docks take 20% of the available width; floating takes 20% of the height.
            // For example, an automatic height in a 600-pixel area docked Top gives a 60-pixel
            // band.
            if (DockPosition == ChartDockPosition.Top || DockPosition == ChartDockPosition.Bottom)
            {
                this.MeasureDesiredRectangle(10, tempAreaRect);
            }
            else if (DockPosition == ChartDockPosition.Right || DockPosition == ChartDockPosition.Left)
            {
                this.MeasureDesiredRectangle(20, tempAreaRect);
            }
            else if (DockPosition == ChartDockPosition.Floating)
            {
                this.MeasureDesiredRectangle(20, tempAreaRect);
            }


            // Must run after the first band is set, because wrapping compares the running width
            // with Bounds.Width. It also fills RowCount and ColumnCount for the margin rules used
            // next.
            SizeF legendLayoutSize = MeasureLegendItems();

            // Adjust the legend area depending on position.
            if (DockPosition == ChartDockPosition.Top || DockPosition == ChartDockPosition.Bottom)
            {
                // Each dock step may grow Bounds when content overflows, places LegendLayout
                // inside the band, and returns the leftover area.
                poppedRectangle = MeasureTopBottomLegendPosition(legendLayoutSize, tempAreaRect);
            }
            else if (DockPosition == ChartDockPosition.Right || DockPosition == ChartDockPosition.Left)
            {
                poppedRectangle = MeasureLeftRightLegendPosition(legendLayoutSize, tempAreaRect);
            }
            else if (DockPosition == ChartDockPosition.Floating)
            {
                poppedRectangle = MeasureFloatingLegendPosition(legendLayoutSize);
            }

            // Set bounds
            LegendControl.Size = this.Bounds.Size.ToSize();

            // A floating legend ignores Bounds.X and Bounds.Y and uses the user offsets instead.
            // Docked legends use the band's own corner.
            if (DockPosition == ChartDockPosition.Floating)
            {
                LegendControl.Location = new Point(OffsetX, OffsetY);
            }
            else
            {
                LegendControl.Location = new Point((int)this.Bounds.X, (int)this.Bounds.Y);
            }

            // Empty if the dock value matches none of the branches above.
            return poppedRectangle;
        }

        /// <summary>
        /// Builds one LegendItem for a series and index with its label. The item creates its child
        /// elements before it is returned.
        /// </summary>
        internal LegendItem CreateLegendItem(ChartSeries chartSeries, int index, string label)
        {
            LegendItem item = new LegendItem
            {
                Label = label,
                Chart = Chart,
                Index = index,
                Series = chartSeries,
                Legend = this
            };

            item.CreateElements();

            return item;
        }

        internal LegendSymbol CreateLegendIcon(LegendItem legendItem)
        {
            LegendSymbol icon = new LegendSymbol();

            icon.LegendItem = legendItem;

            // The icon colour comes from the series and the item's index through
            // Utils.GetSegmentColor, so each index can get its own colour.
            icon.IconColor = Utils.GetSegmentColor(legendItem.Series, legendItem.Index);

            // Also ties the item back to this legend before the icon is returned.
            legendItem.Legend = this;
            return icon;
        }
        #endregion

        /// <summary>
        /// Delegates item creation for the series to the layout panel, when there is one.
        /// </summary>
        internal void CreateLegendItems(ChartSeries chartSeries)
        {
            if (LegendLayout != null)
            {
                LegendLayout.CreateLegendItems(chartSeries);
            }
        }


        #region Private Methods
        /// <summary>
        /// To get the size of area required to measure the legend items.
        /// </summary>
        private SizeF MeasureVerticalOrientationLegendItems(SizeF legendSize, LegendItem chartLegendItem, int itemIndex)
        {
            // Builds up a column. Width is the widest item plus Spacing on both sides; height is
            // the sum of item heights with ItemSpacing between them. For example, items 80×20 and
            // 100×20 with Spacing 8 and ItemSpacing 3 give width 116 and height 43.
            Rectangle boundary = chartLegendItem.Measure();

            int internalWidth = boundary.Width + this.Spacing * 2;

            legendSize.Width = (float)Math.Max(legendSize.Width, internalWidth);

            legendSize.Height += boundary.Height;

            if (itemIndex != 0)
            {
                legendSize.Height += this.ItemSpacing;
            }

            return legendSize;
        }

        /// <summary>
        /// Row counterpart of the vertical helper. Height is the tallest item plus 2×Spacing; width
        /// is the sum of item widths with ItemSpacing between them. For example, widths 80 and 100
        /// with ItemSpacing 3 give 183.
        /// </summary>
        private SizeF MeasureHorizontalOrientationLegendItems(SizeF legendSize, LegendItem chartLegendItem, int itemIndex)
        {
            Rectangle boundary = chartLegendItem.Measure();

            int internalHeight = boundary.Height + Spacing * 2;

            legendSize.Height = (float)Math.Max(legendSize.Height, internalHeight);

            legendSize.Width += boundary.Width;


            // When wrapping, the running width is capped at the available width. The wrap test in
            // MeasureLegendItems compares it with the band width.
            if (WrapItems)
            {
                if (itemIndex != 0)
                {
                    legendSize.Width += this.ItemSpacing;

                    if (legendSize.Width > AvailableRectangle.Width)
                        legendSize.Width = AvailableRectangle.Width;
                }
            }
            else if (itemIndex != 0)
            {
                legendSize.Width += ItemSpacing;
            }


            return legendSize;
        }

        /// <summary>
        /// Calculates the top and the bottom position the chart legend and returns the remaining available area to place.
        /// </summary>
        private RectangleF MeasureTopBottomLegendPosition(SizeF legendLayoutSize, RectangleF tempAreaRect)
        {
            // Gives each item margins for its row and column, grows the band when content
            // overflows, centres and aligns the panel inside the band, and removes the band's
            // height from the available area.
            float left;
            float top;
            float width;
            float height;
            LegendItem chartLegendItem;
            int scrollSize;
            SizeF updatedSize;
            RectangleF popRectangle = RectangleF.Empty;
            // Under right-to-left the swapped internal alignment is used, so Near and Far land on
            // the mirrored side.
            StringAlignment tempAlignment = Chart.RightToLeft == RightToLeft.Yes ? this.InternalLegendAlignment : this.Alignment;
            // Margins put Spacing against the border on the outside and ItemSpacing between
            // neighbours. The first column gets Spacing on the left, the last item gets Spacing on
            // the right, the first row gets Spacing on top, the last row (Row == RowCount) gets
            // Spacing at the bottom, and earlier rows use the small Margin constant below.
            for (int i = 0; i < LegendLayout.Controls.Count; i++)
            {
                chartLegendItem = LegendLayout.Controls[i] as LegendItem;
                if (chartLegendItem.Row == this.RowCount)
                {
                    // A last row that is also the first row, meaning nothing wrapped, still needs
                    // Spacing on top.
                    int marginTop = chartLegendItem.Row == 0 ? Spacing : 0;
                    if (chartLegendItem.Column == 0)
                    {
                        chartLegendItem.Margin =
                            new System.Windows.Forms.Padding(Spacing, marginTop, this.ItemSpacing, Spacing);
                    }
                    else if (i == LegendLayout.Controls.Count - 1)
                    {
                        chartLegendItem.Margin = new System.Windows.Forms.Padding(0, marginTop, Spacing, Spacing);
                    }
                    else
                    {
                        chartLegendItem.Margin = new System.Windows.Forms.Padding(0, marginTop, this.ItemSpacing, Spacing);
                    }
                }
                else if (chartLegendItem.Row == 0)
                {
                    if (chartLegendItem.Column == 0)
                    {
                        chartLegendItem.Margin = new System.Windows.Forms.Padding(Spacing, this.Spacing, this.ItemSpacing, Margin);
                    }
                    else if (i == LegendLayout.Controls.Count - 1)
                    {
                        chartLegendItem.Margin = new System.Windows.Forms.Padding(0, Spacing, Spacing, Margin);
                    }
                    else
                    {
                        chartLegendItem.Margin = new System.Windows.Forms.Padding(0, Spacing, this.ItemSpacing, Margin);
                    }
                }
                else
                {
                    if (chartLegendItem.Column == 0)
                    {
                        chartLegendItem.Margin = new System.Windows.Forms.Padding(Spacing, 0, this.ItemSpacing, Margin);
                    }
                    else if (i == LegendLayout.Controls.Count - 1)
                    {
                        chartLegendItem.Margin = new System.Windows.Forms.Padding(0, 0, Spacing, Margin);
                    }
                    else
                    {
                        chartLegendItem.Margin = new System.Windows.Forms.Padding(0, 0, this.ItemSpacing, Margin);
                    }
                }
            }
            width = legendLayoutSize.Width;
            height = legendLayoutSize.Height;

            // RowCount is the last row index, so this means three or more wrapped rows; the panel
            // then scrolls.
            if (WrapItems && RowCount >= 2)
            {
                this.LegendLayout.AutoScroll = true;
            }

            // Check the available height.
            if (width > Bounds.Width)
            {
                if (!WrapItems)
                {
                    this.LegendLayout.AutoScroll = true;
                }

                height += ScrollbarSize;

                if (Height == 0)
                {
                    if (Bounds.Height < height)
                    {
                        MeasureDesiredRectangle(20, tempAreaRect);
                    }
                }

                if (Width == 0)
                {
                    if (Bounds.Width < width && WrapItems)
                    {
                        MeasureDesiredRectangle(20, tempAreaRect);
                    }
                }
            }

            // Content is taller than the band, so the band percentage is recomputed as the content
            // height as a percent of the available height, plus 8. For example, height 90 in an
            // available height of 600 gives 15, so the band is measured again at 23%, which is 138
            // pixels.
            if (height > Bounds.Height)
            {
                // With at most two rows, vertical scrolling adds the scroll bar to the width. The
                // band is only measured again where Width or Height is automatic and still too
                // small.
                if (RowCount < 2)
                {
                    scrollSize = Convert.ToInt32((100 * height / AvailableRectangle.Height));

                    if (LegendLayout.AutoScroll)
                    {
                        width += ScrollbarSize;
                    }

                    if (Width == 0)
                    {
                        if (Bounds.Width < width)
                        {
                            MeasureDesiredRectangle(20, tempAreaRect);
                        }
                    }

                    if (Height == 0)
                    {
                        if (Bounds.Height < height)
                        {
                            MeasureDesiredRectangle(scrollSize + 8, tempAreaRect);
                        }
                    }
                }
                else
                {
                    int itemSize = Convert.ToInt32((100 * height / AvailableRectangle.Height));
                    MeasureDesiredRectangle(itemSize + 8, tempAreaRect);
                }
            }
            // Clamps the panel to the band minus 10 pixels, then centres it. A negative left
            // becomes 0 and a non-positive top becomes 5. These coordinates are relative to
            // LegendControl, whose size is Bounds.
            width = Math.Min(Bounds.Width - 10, width);
            height = Math.Min(Bounds.Height - 10, height);
            left = Bounds.Width / 2 - width / 2;
            left = left > 0 ? left : 0;
            top = Bounds.Height / 2 - height / 2;
            top = top > 0 ? top : 5f;
            // Alignment overrides the centred x. Near places the panel 5 pixels from the left; Far
            // places it 5 pixels from the right edge of the band.
            left = this.OnCalculateLegendLayoutXPosition(left, width, tempAlignment);
            LegendLayout.Size = new Size((int)width, (int)height);
            LegendLayout.Location = new Point((int)left, (int)top);
            // The band's full height is taken from the available area. Docked Top, the leftover
            // starts below the band; docked Bottom, it keeps the same origin. For example, an
            // available area (0,0,800,600) with a 60-pixel band docked Top leaves (0,60,800,540).
            updatedSize = new SizeF(AvailableRectangle.Width, AvailableRectangle.Height - Bounds.Height);
            if (DockPosition == ChartDockPosition.Top)
            {
                popRectangle = new RectangleF(new PointF(AvailableRectangle.X, AvailableRectangle.Y + Bounds.Height),
                                              updatedSize);
            }
            else if (DockPosition == ChartDockPosition.Bottom)
            {
                popRectangle = new RectangleF(new PointF(AvailableRectangle.X, AvailableRectangle.Y), updatedSize);
            }

            return popRectangle;
        }

        /// <summary>
        /// Calculates the left and the right position the chart legend and returns the remaining available area to place.
        /// </summary>
        private RectangleF MeasureLeftRightLegendPosition(SizeF legendLayoutSize, RectangleF tempAreaRect)
        {
            // Column counterpart of the top and bottom step. It sets margins, widens the band for
            // wide content, clamps and aligns the panel vertically, and removes the band's width
            // from the available area.
            float left;
            float top;
            float width;
            float height;
            SizeF updatedSize;
            RectangleF popRectangle = RectangleF.Empty;
            StringAlignment tempAlignment = Chart.RightToLeft == RightToLeft.Yes ? this.InternalLegendAlignment : this.Alignment;
            // Column-aware margins: the last column (Column == ColumnCount) gets Spacing on the
            // right, the first column gets it on the left, and the first and last items get
            // Spacing at the top and bottom.
            for (int i = 0; i < LegendLayout.Controls.Count; i++)
            {
                LegendItem item = LegendLayout.Controls[i] as LegendItem;
                if (item.Column == this.ColumnCount)
                {
                    int left1 = item.Column == 0 ? this.Spacing : 0;
                    if (item.Row == 0)
                    {
                        item.Margin = new System.Windows.Forms.Padding(left1, this.Spacing, this.Spacing, this.ItemSpacing);
                    }
                    else if (i == LegendLayout.Controls.Count - 1)
                    {
                        item.Margin = new System.Windows.Forms.Padding(left1, 0, this.Spacing, this.Spacing);
                    }
                    else
                    {
                        item.Margin = new System.Windows.Forms.Padding(left1, 0, this.Spacing, this.ItemSpacing);
                    }
                }
                else if (item.Column == 0)
                {
                    if (item.Row == 0)
                    {
                        item.Margin = new System.Windows.Forms.Padding(this.Spacing, this.Spacing, 0, this.ItemSpacing);
                    }
                    else if (i == LegendLayout.Controls.Count - 1)
                    {
                        item.Margin = new System.Windows.Forms.Padding(this.Spacing, 0, 0, this.Spacing);
                    }
                    else
                    {
                        item.Margin = new System.Windows.Forms.Padding(this.Spacing, 0, 0, this.ItemSpacing);
                    }
                }
                else
                {
                    if (item.Row == 0)
                    {
                        item.Margin = new System.Windows.Forms.Padding(0, this.Spacing, 0, this.ItemSpacing);
                    }
                    else if (i == LegendLayout.Controls.Count - 1)
                    {
                        item.Margin = new System.Windows.Forms.Padding(0, 0, 0, this.Spacing);
                    }
                    else
                    {
                        item.Margin = new System.Windows.Forms.Padding(0, 0, 0, this.ItemSpacing);
                    }
                }
            }


            // This pass then replaces every item's margin by list position alone. Every item gets
            // Spacing left and right, the first gets Spacing on top, the last gets Spacing at the
            // bottom, and the rest get ItemSpacing below.
            for (int i = 0; i < LegendLayout.Controls.Count; i++)
            {
                var con = this.LegendLayout.Controls[i];
                if (i == 0)
                {
                    con.Margin = new System.Windows.Forms.Padding(this.Spacing, this.Spacing, this.Spacing, this.ItemSpacing);
                }
                else if (i == LegendLayout.Controls.Count - 1)
                {
                    con.Margin = new System.Windows.Forms.Padding(this.Spacing, 0, this.Spacing, this.Spacing);
                }
                else
                {
                    con.Margin = new System.Windows.Forms.Padding(this.Spacing, 0, this.Spacing, this.ItemSpacing);
                }
            }

            width = legendLayoutSize.Width;
            height = legendLayoutSize.Height;


            // Content is wider than the band, so the band width percentage is recomputed from the
            // content. For example, width 150 in 800 available gives 18.75, rounded to 19, plus 8,
            // so the band is 27%, which is 216 pixels.
            if (width > Bounds.Width)
            {
                int itemSize = Convert.ToInt32((100 * width / AvailableRectangle.Width));
                MeasureDesiredRectangle(itemSize + 8, tempAreaRect);
            }

            height = Math.Min(Bounds.Height - 10, height);
            width = Math.Min(Bounds.Width - 10, width);

            // If the content is wider than the clamped band, a horizontal scroll bar's thickness
            // is added to the height. When adding it would reach the band height, the thickness is
            // taken off instead.
            if (Bounds.Width - 10 < legendLayoutSize.Width)
            {
                height = height + ScrollbarSize < Bounds.Height ? height + ScrollbarSize : height - ScrollbarSize;
            }

            // Content taller than the band turns on scrolling and makes room for a vertical scroll
            // bar in the width, using the same add-or-subtract rule.
            if (Bounds.Height - 10 < legendLayoutSize.Height)
            {
                LegendLayout.AutoScroll = true;
                width = width + ScrollbarSize < Bounds.Width ? width + ScrollbarSize : width - ScrollbarSize;
            }
            // Centring here uses the unclamped content size, not the clamped width and height.
            top = Bounds.Height / 2 - legendLayoutSize.Height / 2;
            top = top > 0 ? top : 5f;

            left = Bounds.Width / 2 - legendLayoutSize.Width / 2;
            left = left > 0 ? left : 5f;

            // Only the y position follows alignment in this dock. Near gives 5 from the top; Far
            // gives 5 from the bottom of the band.
            top = this.OnCalculateLegendLayoutYPosition(top, height, tempAlignment);
            LegendLayout.Location = new Point((int)left, (int)top);
            LegendLayout.Size = new Size((int)width, (int)height);


            // The band's full width is taken from the available area. Docked Left, the leftover
            // starts after the band; docked Right, it keeps the same origin.
            updatedSize = new SizeF(AvailableRectangle.Width - Bounds.Width, AvailableRectangle.Height);
            if (DockPosition == ChartDockPosition.Right)
            {
                popRectangle = new RectangleF(new PointF(AvailableRectangle.X, AvailableRectangle.Y), updatedSize);
            }
            else if (DockPosition == ChartDockPosition.Left)
            {
                popRectangle = new RectangleF(new PointF(AvailableRectangle.X + Bounds.Width, AvailableRectangle.Y),
                                              updatedSize);
            }

            return popRectangle;
        }

        /// <summary>
        /// Calculates the floatng position  of the legend.
        /// </summary>
        private RectangleF MeasureFloatingLegendPosition(SizeF legendLayoutSize)
        {
            // Floating only sizes and centres the panel inside Bounds. The available area is
            // returned untouched, so the chart keeps all of it.
            RectangleF popRectangle = RectangleF.Empty;
            float width;
            float height;
            float left;
            float top;
            
            width = legendLayoutSize.Width;
            height = legendLayoutSize.Height;

            // Clamps to the band minus 10 pixels, as in the docked paths.
            width = Math.Min(Bounds.Width - 10, width);

            height = Math.Min(Bounds.Height - 10, height);

            // The same scroll bar allowance as the docked paths: added when it fits, subtracted
            // otherwise.
            if (Bounds.Width - 10 < legendLayoutSize.Width)
                height = height + ScrollbarSize < Bounds.Height ? height + ScrollbarSize : height - ScrollbarSize;

            if (Bounds.Height - 10 < legendLayoutSize.Height)
                width = width + ScrollbarSize < Bounds.Width ? width + ScrollbarSize : width - ScrollbarSize;

            // Centres the panel and uses 5 as the minimum left and top.
            left = Bounds.Width / 2 - width / 2;
            left = left > 0 ? left : 5;
            // Halves are truncated to whole pixels before subtracting, so top is always a whole
            // number.
            top = (int)(Bounds.Height / 2) - (int)(height / 2);
            top = top > 0 ? top : 5;
            LegendLayout.Size = new Size((int)width, (int)height);
            LegendLayout.Location = new Point((int)left, (int)top);


            popRectangle = AvailableRectangle;
            return popRectangle;
        }

        /// <summary>
        /// Disposes the resource used by <see cref="ChartLegend"/> class. 
        /// </summary>
        private void Dispose(bool disposing)
        {
            // Only owned managed objects are released here. Each field is set to null after
            // disposal, so a repeated call skips it.
            if (disposing)
            {
                if (labelFont != null)
                {
                    labelFont.Dispose();
                    labelFont = null;
                }


                if (style != null)
                {
                    style.Dispose();
                    style = null;
                }
            }
        }

        /// <summary>
        /// Calculate the x position of the legend layout.
        /// </summary>
        private float OnCalculateLegendLayoutXPosition(float xPosition, float layoutWidth, StringAlignment alignment)
        {
            // Returns the panel's x inside the band. For example, with a band 800 wide and a panel
            // 300 wide, Far gives 800 − 300 − 5 = 495.
            switch (alignment)
            {
                case StringAlignment.Center:
                    return xPosition;
                case StringAlignment.Near:
                    return 5;

                case StringAlignment.Far:
                    return Bounds.Width - layoutWidth - 5;

                default:
                    return xPosition;
            }
        }

        /// <summary>
        /// Calculate the y position of the legend layout.
        /// </summary>
        private float OnCalculateLegendLayoutYPosition(float yPosition, float layoutHeight, StringAlignment alignment)
        {
            // Vertical counterpart for left and right docks. Far places the panel's bottom 5
            // pixels above the band's bottom.
            switch (alignment)
            {
                case StringAlignment.Center:
                    return yPosition;
                case StringAlignment.Near:
                    return 5;
                case StringAlignment.Far:
                    return Bounds.Height - layoutHeight - 5;
                default:
                    return yPosition;
            }
        }


        /// <summary>
        /// Walks the items in layout order, builds up the panel size through the orientation
        /// helpers, and stamps each item with its Row and Column. The last counter values become
        /// RowCount and ColumnCount.
        /// </summary>
        private SizeF MeasureLegendItems()
        {
            SizeF legendLayoutSize = SizeF.Empty;
            int row = 0;
            float prevLeft = Spacing;
            float prevTop = Spacing;
            int col = 0;
            LegendItem chartLegendItem;
            // Measuring legend items.
            for (int i = 0; i < LegendLayout.Controls.Count; i++)
            {
                chartLegendItem = LegendLayout.Controls[i] as LegendItem;
                // Controls that are not LegendItem are skipped, but their index still counts
                // toward the ItemSpacing rule in the helpers.
                if (chartLegendItem != null)
                {
                    switch (DockPosition)
                    {
                        case ChartDockPosition.Top:
                        case ChartDockPosition.Bottom:
                        case ChartDockPosition.Floating:
                            legendLayoutSize = this.MeasureHorizontalOrientationLegendItems(legendLayoutSize, chartLegendItem, i);
                            chartLegendItem.Row = row;
                            chartLegendItem.Column = col;
                            // A new row is detected from where the panel has already placed the
                            // item. An item placed lower than prevTop starts a new row, but only
                            // once the accumulated width has reached the band width.
                            if (WrapItems)
                            {
                                Point itemLocation = chartLegendItem.Location;
                                if (itemLocation.Y > prevTop)
                                {
                                    if (legendLayoutSize.Width >= Bounds.Width)
                                    {
                                        row++;
                                        col = 0;

                                        // Only the first wrap grows the height, by one row's item
                                        // height plus 3. For example, a row height of 36 with
                                        // Spacing 8 adds 36 − 16 + 3 = 23, giving 59.
                                        if (row < 2)
                                        {
                                            legendLayoutSize.Height += legendLayoutSize.Height - 2 * Spacing + 3;
                                        }
                                        prevTop = chartLegendItem.Location.Y;
                                        chartLegendItem.Row = row;
                                        chartLegendItem.Column = col;
                                    }
                                }
                            }
                            col++;
                            break;
                        case ChartDockPosition.Left:
                        case ChartDockPosition.Right:
                            legendLayoutSize = this.MeasureVerticalOrientationLegendItems(legendLayoutSize, chartLegendItem, i);
                            chartLegendItem.Row = row;
                            chartLegendItem.Column = col;
                            // For columns, an item placed to the right of prevLeft starts a new
                            // column, and the row counter restarts at 0.
                            if (WrapItems)
                            {
                                Point loc = chartLegendItem.Location;
                                if (loc.X > prevLeft)
                                {
                                    col++;
                                    row = 0;
                                    prevLeft = chartLegendItem.Location.X;
                                    chartLegendItem.Row = row;
                                    chartLegendItem.Column = col;
                                }
                            }
                            row++;
                            break;
                    }
                }
            }
            RowCount = row;
            ColumnCount = col;
            // Setting the available area for the control.
            switch (DockPosition)
            {
                // The horizontal helpers never add border padding to the width, so Spacing is
                // added at both ends here, but only when the width is still below the available
                // width.
                case ChartDockPosition.Top:
                case ChartDockPosition.Bottom:
                case ChartDockPosition.Floating:
                    if (legendLayoutSize.Width < AvailableRectangle.Width)
                    {
                        legendLayoutSize.Width += 2 * Spacing;
                    }
                    break;
                case ChartDockPosition.Left:
                case ChartDockPosition.Right:
                    if (legendLayoutSize.Height < AvailableRectangle.Height)
                    {
                        legendLayoutSize.Height += 2 * Spacing;
                    }
                    break;
            }
            return legendLayoutSize;
        }
        /// <summary>
        /// Measure the desired rectangle region for the chart legend.
        /// </summary>
        private void MeasureDesiredRectangle(int percentage, RectangleF tempAreaRect)
        {
            // Cleared first so that only a snap made during this call can set it.
            IsAreaRectCalculated = false;
            // Each dock has its own rule for turning the percentage into Bounds. Left and right
            // also use tempAreaRect to snap the band next to it.
            switch (DockPosition)
            {
                case ChartDockPosition.Top:
                    CalculateTopDesiredArea(percentage);
                    break;
                case ChartDockPosition.Bottom:
                    CalculateBottomDesiredArea(percentage);
                    break;
                case ChartDockPosition.Right:
                    CalculateRightDesiredArea(percentage, tempAreaRect);
                    break;
                case ChartDockPosition.Left:
                    CalculateLeftDesiredArea(percentage, tempAreaRect);
                    break;
                case ChartDockPosition.Floating:
                    this.CalculateFloatDesiredArea(percentage);
                    break;
            }

            this.Bounds = new RectangleF(this.Bounds.X, this.Bounds.Y, Bounds.Width, Bounds.Height);
        }


        /// <summary>
        /// Height is the percentage of the available height unless fixed. Width is 40% of the
        /// available width when automatic, otherwise the fixed width centred on the available
        /// width. For example, 800×600 available at 20% gives 320×120 at the available origin.
        /// </summary>
        private void CalculateFloatDesiredArea(int percentage)
        {
            float top;
            float height;
            float left;
            float width;
            if (Height == 0)
            {
                height = AvailableRectangle.Height / 100 * percentage;
            }
            else
            {
                height = this.Height;
            }
            top = AvailableRectangle.Y;
            if (Width == 0)
            {
                width = (AvailableRectangle.Width / 100) * 40;
                left = AvailableRectangle.X;
            }
            else
            {
                width = this.Width;
                left = (this.AvailableRectangle.Width / 2) - (this.Width / 2);
            }
            this.Bounds = new RectangleF(left, top, width, height);
        }
        /// <summary>
        /// calculates the area required to place the chart legend for left dock position.
        /// </summary>
        private void CalculateLeftDesiredArea(int percentage, RectangleF tempAreaRect)
        {
            // Width is the percentage of the available width unless fixed. Height fills the
            // available height, or a fixed height is centred vertically.
            float left;
            float top;
            float height;
            float width;
            if (Width == 0)
            {
                width = (AvailableRectangle.Width / 100) * percentage;
            }
            else
            {
                width = Width;
            }
            left = AvailableRectangle.X;

            if (Height == 0)
            {
                height = AvailableRectangle.Height;
                top = AvailableRectangle.Y;
            }
            else
            {
                height = Height;
                top = (AvailableRectangle.Y + (AvailableRectangle.Height / 2) - Height / 2);
            }
            // If the band would end before tempAreaRect's left edge, it is moved so its right edge
            // touches tempAreaRect, and the flag is set. For example, available X 0, width 160 and
            // tempAreaRect.Left 250 give a band at X 90.
            if (left + width < tempAreaRect.Left)
            {
                this.Bounds = new RectangleF(tempAreaRect.Left - width, top, width, height);
                IsAreaRectCalculated = true;
            }
            else
            {
                this.Bounds = new RectangleF(left, top, width, height);
            }

        }

        /// <summary>
        /// calculates the area required to place the chart legend for right dock position.
        /// </summary>
        private void CalculateRightDesiredArea(int percentage, RectangleF tempAreaRect)
        {
            // The band hugs the right edge of the available area, and a fixed height is centred
            // vertically.
            float left;
            float top;
            float height;
            float width;
            if (Width == 0)
            {
                width = (AvailableRectangle.Width / 100) * percentage;
            }
            else
            {
                width = Width;
            }

            if (Height == 0)
            {
                height = AvailableRectangle.Height;
                left = (AvailableRectangle.X + AvailableRectangle.Width) - width;
                top = AvailableRectangle.Y;
            }
            else
            {
                height = Height;
                left = (AvailableRectangle.X + AvailableRectangle.Width) - width;
                top = (AvailableRectangle.Y + (AvailableRectangle.Height / 2) - Height / 2);
            }
            // If tempAreaRect ends before the band starts, the band is moved to start at
            // tempAreaRect.Right. For example, available X 0 and width 800 with a 160 band give
            // left 640; a tempAreaRect.Right of 500 moves it to 500.
            if (tempAreaRect.Right < left)
            {
                this.Bounds = new RectangleF(tempAreaRect.Right, top, width, height);
                IsAreaRectCalculated = true;
            }
            else
            {
                this.Bounds = new RectangleF(left, top, width, height);
            }
        }
        /// <summary>
        /// Calculates the area required to place the chart legend for the bottom dock position.
        /// </summary>
        private void CalculateBottomDesiredArea(int percentage)
        {
            // The band sits on the bottom edge of the available area. For example, 600 high at 10%
            // gives a 60-pixel band with top at Y + 540. A fixed Width is centred horizontally.
            float left;
            float top;
            float height;
            float width;
            if (Height == 0)
            {
                height = (AvailableRectangle.Height / 100) * percentage;
            }
            else
            {
                height = Height;
            }
            if (Width == 0)
            {
                width = AvailableRectangle.Width;
                left = AvailableRectangle.X;
                top = AvailableRectangle.Y + AvailableRectangle.Height - height;
            }
            else
            {
                width = Width;
                left = AvailableRectangle.X + (AvailableRectangle.Width / 2) - Width / 2;
                top = AvailableRectangle.Y + AvailableRectangle.Height - height;
            }
            this.Bounds = new RectangleF(left, top, width, height);
        }

        /// <summary>
        /// Calculates the area required to place the chart legend for the top dock position.
        /// </summary>
        private void CalculateTopDesiredArea(int percentage)
        {
            // The band sits at the top of the available area and spans its full width unless Width
            // is fixed. For example, X 0, width 800 and Width 300 give left 250.
            float left;
            float top;
            float height;
            float width;
            if (Height == 0)
            {
                height = (AvailableRectangle.Height / 100) * percentage;
            }
            else
            {
                height = Height;
            }
            top = AvailableRectangle.Y;

            if (Width == 0)
            {
                width = AvailableRectangle.Width;
                left = AvailableRectangle.X;
            }
            else
            {
                width = Width;
                left = AvailableRectangle.X + (AvailableRectangle.Width / 2) - Width / 2;
            }
            this.Bounds = new RectangleF(left, top, width, height);
        }
        #endregion

        #endregion
    }
}
