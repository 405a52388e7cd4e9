/*
 * Measures, lays out and paints the value labels of one Smith chart series, and draws connector
 * lines from points to their labels. MeasureDataLabels must run first: it rebuilds LabelRegions
 * with one entry per point in Series.PointsRegion. DrawDataLabel and UpdateConnectorLine then read
 * those entries by loop index or by PointIndex. Each DataLabelRegion owns a WinForms Label that is
 * used only to measure and hold the text, and it is disposed when the list is rebuilt. The
 * appearance properties ask the owning chart to repaint when their value changes, and Dispose
 * releases the font created by the instance.
 */
namespace Syncfusion.WinForms.SmithChart
{
    #region NameSpaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// Class for DataLabels
    /// </summary>
    public class DataLabel : IDisposable
    {
        /// <summary>
        /// The visible.
        /// </summary>
        private bool visible;

        /// <summary>
        /// The back color.
        /// </summary>
        private Color backColor;

        /// <summary>
        /// The fore color.
        /// </summary>
        private Color foreColor;

        /// <summary>
        /// The border color.
        /// </summary>
        private Color borderColor = Color.Empty;

        /// <summary>
        /// The font.
        /// </summary>
        private Font font = new Font("Segoe UI", 10);

        /// <summary>
        /// The default font created by this instance.
        /// </summary>
        private Font defaultFont;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataLabel"/> class.
        /// </summary>
        public DataLabel()
        {
            // The list starts empty and is filled only by MeasureDataLabels.
            this.LabelRegions = new List<DataLabelRegion>();
            // Keeps the font made by the field initializer so that Dispose can still release it
            // after LabelFont has been replaced by another font.
            this.defaultFont = this.font;
        }

        /// <summary>
        /// Gets or sets the series.
        /// </summary>
        /// <value>
        /// The series.
        /// </value>
        internal ChartSeries Series { get; set; }

        /// <summary>
        /// Gets or sets the connector lines.
        /// </summary>
        /// <value>
        /// The connector lines.
        /// </value>
        internal List<DataLabelRegion> ConnectorLines { get; set; }

        #region Properties

        /// <summary>
        /// Specifies the visibility of data labels.
        /// </summary>
        /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
        [Description("Specifies the visibility of data labels.")]
        public bool Visible
        {
            get
            {
                return this.visible;
            }

            set
            {
                // Redraw runs only when the value actually changes, so assigning the current value
                // again does not repaint the chart; the other setters follow the same rule.
                if (this.visible != value)
                {
                    this.visible = value;
                    this.Redraw();
                }
            }
        }

        /// <summary>
        /// Specifies the back color for data labels.
        /// </summary>
        [Description("Specifies the back color for data labels.")]
        public Color BackColor
        {
            get
            {
                return this.backColor;
            }

            set
            {
                // Color.Empty is also the field's default value, and it means each point's label
                // and connector line use that point's segment color from Utils.GetSegmentColor
                // instead of one fixed color.
                if (this.backColor != value)
                {
                    this.backColor = value;
                    this.Redraw();
                }
            }
        }

        /// <summary>
        /// Specifies the fore color for data labels.
        /// </summary>
        [Description("Specifies the fore color for data labels.")]
        public Color ForeColor
        {
            get
            {
                return this.foreColor;
            }

            set
            {
                if (this.foreColor != value)
                {
                    this.foreColor = value;
                    this.Redraw();
                }
            }
        }

        /// <summary>
        /// Specifies the border color for data labels.
        /// </summary>
        [Description("Specifies the border color for data labels.")]
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }

            set
            {
                // With the default Color.Empty the border pen has zero alpha, so no visible
                // outline is drawn.
                if (this.borderColor != value)
                {
                    this.borderColor = value;
                    this.Redraw();
                }
            }
        }

        /// <summary>
        /// Specifies the font for data labels.
        /// </summary>
        [Description("Specifies the font for data labels.")]
        [DefaultValue(typeof(Font), "Segoe UI, 10")]
        public Font LabelFont
        {
            get
            {
                return this.font;
            }

            set
            {
                // Measurement uses the font captured when MeasureDataLabels ran, while
                // DrawDataLabel reads LabelFont directly, so sizes follow a new font only after
                // measuring again.
                if (this.font != value)
                {
                    this.font = value;
                    this.Redraw();
                }
            }
        }

        /// <summary>
        /// Gets or sets the label regions.
        /// </summary>
        /// <value>
        /// The label regions.
        /// </value>
        internal List<DataLabelRegion> LabelRegions { get; set; }

        #endregion // Properties

        #region IDisposable   

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public void Dispose()
        {
            // The class has no finalizer, so its font is released only when a caller calls
            // Dispose.
            this.Dispose(true);
        }


        #endregion // IDisposable

        /// <summary>
        /// measures the data labels.
        /// </summary>
        /// <param name="g">The graphics.</param>
        internal void MeasureDataLabels(Graphics g)
        {
            // PointsRegion supplies each point's screen position and X/Y values, and its count
            // sets how many regions are built.
            var region = this.Series.PointsRegion;

            var length = region.Count;

            // Labels from the previous pass are disposed before the list is cleared, because each
            // Label is a disposable control owned by its region.
            foreach (var labelRegion in this.LabelRegions)
            {
                labelRegion.Label.Dispose();
            }

            this.LabelRegions.Clear();

            float y, x;

            float height, width;

            // Labels sit above the marker, so half the marker height is added to the gap only when
            // markers are shown; a marker height of 6 gives 3.
            var markerOffset = (this.Series.MarkerVisible) ? this.Series.MarkerHeight / 2f : 0f;

            for (int i = 0; i < length; i++)
            {
                var pointRegion = region[i];                
                // The Label is never added to a form: it supplies PreferredWidth and
                // PreferredHeight for the text in LabelFont, and DrawDataLabel reuses its Text.
                var label = new Label();
                label.Font = this.LabelFont;

                label.Text = pointRegion.X + " : " + pointRegion.Y;

                width = label.PreferredWidth;
                height = label.PreferredHeight;

                // Only the stored Width and Height are DPI-scaled; the position below uses the
                // unscaled size.
                var labelRectSize = Utils.GetDpiSize(new SizeF(width,height));

                // Centres the label over the point and puts its bottom edge markerOffset above it;
                // point (100, 80) with width 40, height 20 and offset 3 gives x = 80, y = 57.
                x = pointRegion.Point.X - width / 2;
                y = pointRegion.Point.Y - (height + markerOffset);


                // ActualX and ActualY start equal to X and Y, and every label starts visible.
                this.LabelRegions.Add(
                    new DataLabelRegion()
                    {
                        X = x,
                        ActualX = x,
                        Y = y,
                        ActualY = y,
                        Location = pointRegion.Point,
                        Width = labelRectSize.Width,
                        Height = labelRectSize.Height,
                        PointIndex = i,
                        IsVisible = true,
                        Label = label
                    });
            }
        }

        /// <summary>
        /// Draws the data labels.
        /// </summary>
        /// <param name="g">The graphics.</param>
        internal void DrawDataLabel(Graphics g)
        {
            // The corner radius scales with the font: size 10 gives 6, so the corner arcs use a
            // 12-unit box, clamped by CreateRoundRect.
            var radius = 0.6f * this.LabelFont.Size;
            // The offset stretches each box 10 units upward, so the rectangle spans from Y - 10 to
            // Y + height.
            int offset = 10;
            // LabelRegions is indexed with the same i as PointsRegion, so MeasureDataLabels must
            // have run for the current points first.
            for (int i = 0; i < this.Series.PointsRegion.Count; i++)
            {
                Color backcolor = this.BackColor == Color.Empty ?
                    Utils.GetSegmentColor(this.Series, i) : this.BackColor;

                // The text brush is chosen from the background's luminance so that the text
                // contrasts with the fill; it is disposed at the end of every iteration, whether
                // or not the label is drawn.
                Brush foreColor = Utils.GetLuminanceColor(backcolor);

                // The stored size is passed through Utils.GetDpiSize again before the box is
                // built.
                var labelRectSize = Utils.GetDpiSize(new SizeF(this.LabelRegions[i].Width, this.LabelRegions[i].Height));

                RectangleF rect = new RectangleF(
                                        this.LabelRegions[i].X,
                                     this.LabelRegions[i].Y - offset,
                                     labelRectSize.Width, labelRectSize.Height + offset);


                if (this.LabelRegions[i].IsVisible)
                {
                    using (Pen p = new Pen(this.BorderColor))
                    {
                        // The box is filled first and outlined second, so the border stays on top
                        // of the background.
                        using (GraphicsPath path = DataLabel.CreateRoundRect(rect, radius))
                        {
                            using (SolidBrush brush = new SolidBrush(backcolor))
                            {
                                g.FillPath(brush, path);
                            }

                            g.DrawPath(p, path);
                        }
                    }

                    // NoClip lets text larger than the box still draw in full, and centring on
                    // both axes places it in the middle of the enlarged box.
                    using (StringFormat format = new StringFormat(StringFormatFlags.NoClip))
                    {
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        using (Pen p = new Pen(foreColor))
                        using (Brush b = p.Brush)
                        {
                            g.DrawString(this.LabelRegions[i].Label.Text, this.LabelFont, b, rect, format);
                        }
                    }
                }

                foreColor.Dispose();
            }
        }

        /// <summary>
        /// Update the connector lines for data labels
        /// </summary>
        /// <param name="g">The graphics.</param>
        internal void UpdateConnectorLine(Graphics g)
        {
            // The list is rebuilt on every call from the visible regions that have
            // NewConnectorFlag or ConnectorFlag set, so hiding a label or clearing both flags
            // removes its line.
            this.ConnectorLines = this.LabelRegions.Where(x => (x.NewConnectorFlag || x.ConnectorFlag) && x.IsVisible).ToList();

            var nCount = this.ConnectorLines.Count;

            var region = this.Series.PointsRegion;

            for (int i = 0; i < nCount; i++)
            {
                var item = this.ConnectorLines[i];
                // The line starts at the data point's screen position, found through PointIndex
                // rather than through the position in the filtered list.
                var start = region[item.PointIndex].Point;

                var color = this.BackColor == Color.Empty ?
                    Utils.GetSegmentColor(this.Series, item.PointIndex) : this.BackColor;

                // The line ends at the point that ConnectorLinePosition derives from the label's
                // box and its Position string.
                var end = DataLabel.ConnectorLinePosition(item, item.Position);

                using (Pen pen = new Pen(color, 1))
                {
                    g.DrawLine(pen, start.X, start.Y, end.X, end.Y);
                }
            }

        }

        #region Private methods

        /// <summary>
        /// Creates the round rect.
        /// </summary>
        /// <param name="rect">The rectangle.</param>
        /// <param name="radius">The radius.</param>
        /// <returns>returns result</returns>
        private static GraphicsPath CreateRoundRect(RectangleF rect, float radius)
        {
            GraphicsPath roundedRect = new GraphicsPath();
            // The arc box is twice the radius but never larger than the rectangle: radius 6 on a
            // 40 by 30 rectangle gives 12 by 12 arcs, and on a 40 by 8 rectangle gives 12 by 8.
            float curveSize = Math.Min(2.0f * radius, rect.Width);
            float endCurveSize = Math.Min(2.0f * radius, rect.Height);

            // A zero width, height or radius gives a plain rectangle with no rounding.
            if (curveSize == 0f || endCurveSize == 0f)
            {
                roundedRect.AddRectangle(rect);
            }
            else if (curveSize > 0f && endCurveSize > 0f)
            {
                // Top left arc  
                roundedRect.AddArc(rect.Left, rect.Top, curveSize, endCurveSize, 180, 90);

                // Top right arc  
                roundedRect.AddArc(rect.Right - curveSize, rect.Top, curveSize, endCurveSize, 270, 90);

                // Bottom right arc  
                roundedRect.AddArc(rect.Right - curveSize, rect.Bottom - endCurveSize, curveSize, endCurveSize, 0, 90);

                // Bottom left arc 
                roundedRect.AddArc(rect.Left, rect.Bottom - endCurveSize, curveSize, endCurveSize, 90, 90);

                // The four quarter arcs run clockwise from 180 degrees; GraphicsPath joins
                // consecutive arcs with straight edges, and CloseFigure adds the final left edge.
                roundedRect.CloseFigure();
            }
            else
            {
                // This branch is reached only when a size is negative, and the path it returns has
                // no figures.
                roundedRect.CloseAllFigures();
            }

            return roundedRect;
        }

        private static PointF ConnectorLinePosition(DataLabelRegion region, string position)
        {
            var text = new PointF(region.X, region.Y);
            // Every listed position moves the end point to the middle of the label box, so X 80, Y
            // 57, width 40, height 20 gives (100, 67); any other string, including null, leaves
            // the top-left corner unchanged.
            switch (position)
            {
                case "top":
                    text.X += region.Width / 2f;
                    text.Y += region.Height / 2f;
                    break;
                case "bottom":
                    text.X += region.Width / 2f;
                    text.Y += region.Height / 2f;
                    break;
                case "left":
                    text.X += region.Width / 2f;
                    text.Y += region.Height / 2f;
                    break;
                case "leftBottom":
                    text.X += region.Width / 2f;
                    text.Y += region.Height / 2f;
                    break;

                case "leftTop":
                    text.X += region.Width / 2f;
                    text.Y += region.Height / 2f;
                    break;
                case "right":
                    text.X += region.Width / 2f;
                    text.Y += region.Height / 2f;
                    break;
                case "rightBottom":
                    text.X += region.Width / 2f;
                    text.Y += region.Height / 2f;
                    break;
                case "rightTop":
                    text.X += region.Width / 2f;
                    text.Y += region.Height / 2f;
                    break;

            }
            return text;
        }

        /// <summary>
        /// redraw the area.
        /// </summary>
        private void Redraw()
        {
            // Nothing happens until the label belongs to a series that is attached to a chart, so
            // properties can be set before attachment without a repaint.
            if (this.Series != null && this.Series.SmithChart != null)
                this.Series.SmithChart.RefreshArea();
        }

        /// <summary>
        /// Releases unmanaged and, optionally, managed resources
        /// </summary>
        /// <param name="disposing">Boolean value to dispose or not</param>
        private void Dispose(bool disposing)
        {
            // Only the font captured at construction is disposed; a font assigned through
            // LabelFont is not, and font is set to null, so LabelFont returns null afterwards.
            if (disposing)
            {
                if (this.defaultFont != null)
                {
                    this.defaultFont.Dispose();
                    this.defaultFont = null;
                }

                this.font = null;
            }
        }
        #endregion //private methods
    }
}
