/*
 * Draws the small series marker beside a legend label. DrawLegendIcon scales the given rectangle's
 * size to device units and takes the color for the item's series and index. It dims that color
 * when the item is toggled off or its series is hidden, then outlines and fills the shape named by
 * the legend's IconType. The LegendItem property must be set before drawing, since the dimming
 * test reads it, while shape and color come from the item argument.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Syncfusion.WinForms.Core.Utils;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Represents the legend symbol.
    /// </summary>
    internal class LegendSymbol
    {
        #region Internal Properties

        /// <summary>
        /// Gets or sets the Legend item.
        /// </summary>
        /// <value>The Legend item.</value>
        internal LegendItem LegendItem
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the color of the icon.
        /// </summary>
        /// <value>The color of the icon.</value>
        internal Color IconColor
        {
            get;
            set;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// This method provides the information about DrawLegendIcon.
        /// </summary>
        /// <param name="item">The legend item.</param>
        /// <param name="rect">The rect.</param>
        /// <param name="g">The Graphics.</param>
        internal void DrawLegendIcon(LegendItem item, RectangleF rect, Graphics g)
        {
            // Only width and height are scaled; X and Y are used as passed in.
            float height = DpiAware.LogicalToDeviceUnits(rect.Height);
            float width = DpiAware.LogicalToDeviceUnits(rect.Width);
            rect = new RectangleF(rect.X, rect.Y, width, height);
            // IconColor is recomputed on every paint, so a palette change shows up on the next
            // redraw.
            IconColor = Utils.GetSegmentColor(item.Series, item.Index);
            // Alpha 50 fades the icon the same way LegendItem.OnPaint fades the label.
            Color currentColor = (this.LegendItem.IsClicked || !this.LegendItem.Series.Visible) ? Color.FromArgb(50, this.IconColor) : this.IconColor;
            // Not wrapped in using; it is disposed after the switch.
            SolidBrush brush = new SolidBrush(currentColor);
            Color fillColor = currentColor;
            // The stroke width of 2 is not DPI-scaled, and outlining with the fill color makes
            // shapes extend about one unit past the rectangle.
            int lineWidth = 2;
            g.SmoothingMode = CalroNex.SmoothingMode;
            // Custom, and any value without a case, draws nothing.
            switch (item.Legend.IconType)
            {
                case SmithChartLegendIconType.Circle:
                    using (Pen pen = new Pen(fillColor, lineWidth))
                    {
                        g.DrawEllipse(pen, rect);
                        g.FillEllipse(brush, rect);
                    }

                    break;
                case SmithChartLegendIconType.Cross:
                    // The cross is stroke-only: two diagonals corner to corner.
                    using (Pen pen = new Pen(brush, lineWidth))
                    {
                        g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Bottom);
                        g.DrawLine(pen, rect.Right, rect.Top, rect.Left, rect.Bottom);
                    }

                    break;
                case SmithChartLegendIconType.HorizontalLine:
                    using (Pen pen = new Pen(brush, lineWidth))
                    {
                        g.DrawLine(pen, rect.Left, (rect.Top + rect.Bottom) / 2, rect.Right, (rect.Top + rect.Bottom) / 2);
                    }

                    break;
                case SmithChartLegendIconType.Diamond:
                    using (Matrix rotateMatrix = new Matrix())
                    {
                        // Rotating the square by 45 degrees about its centre turns it into a
                        // diamond whose diagonal exceeds the rectangle: a 10 by 10 square spans
                        // about 14.1.
                        rotateMatrix.RotateAt(45, new PointF(rect.Left + (rect.Width / 2), rect.Top + (rect.Height / 2)));
                        g.Transform = rotateMatrix;
                        using (Pen pen = new Pen(fillColor, lineWidth))
                        {
                            g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                        }

                        g.FillRectangle(brush, rect);
                        // Clears the transform entirely rather than restoring any earlier one.
                        g.ResetTransform();
                    }

                    break;
                case SmithChartLegendIconType.Pentagon:
                    GraphicsPath path = new GraphicsPath();
                    // Top vertices sit a fifth of the width in from each side, side vertices sit
                    // at 60 percent of the height, and the bottom vertex is centred. For a width
                    // of 10 at X 0, the top vertices are at 2 and 8.
                    PointF[] points = new PointF[]
                        {
                            new PointF(rect.X + ((float)rect.Width / 5), rect.Y),
                            new PointF((rect.X + rect.Width) - ((float)rect.Width / 5), rect.Y),
                            new PointF(rect.Right, rect.Y + ((float)rect.Height * 0.6f)),
                            new PointF(rect.X + ((float)rect.Width / 2), rect.Bottom),
                            new PointF(rect.X, rect.Y + ((float)rect.Height * 0.6f))
                        };
                    path.AddLines(points);
                    path.CloseAllFigures();
                    using (Pen pen = new Pen(fillColor, lineWidth))
                    {
                        g.DrawPath(pen, path);
                    }

                    g.FillPath(brush, path);
                    path.Dispose();
                    break;
                case SmithChartLegendIconType.Rectangle:
                    using (Pen pen = new Pen(fillColor, lineWidth))
                    {
                        g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                        g.FillRectangle(brush, rect);
                    }

                    break;
                case SmithChartLegendIconType.Triangle:
                    // The apex is at top centre and the base runs along the bottom edge.
                    PointF topPoint = new PointF(rect.X + (rect.Width / 2), rect.Y);
                    PointF rightPoint = new PointF(rect.X + rect.Width, rect.Y + rect.Height);
                    PointF leftPoint = new PointF(rect.X, rect.Y + rect.Height);
                    PointF[] trianglePoints = new PointF[] { topPoint, rightPoint, leftPoint };
                    using (Pen pen = new Pen(fillColor, lineWidth))
                    {
                        g.DrawPolygon(pen, trianglePoints);
                    }

                    g.FillPolygon(brush, trianglePoints);
                    break;
                case SmithChartLegendIconType.Custom:
                    break;
            }

            brush.Dispose();
        }

        #endregion
    }
}
