/*
 * Builds and draws the horizontal-axis part of a Smith chart: a family of circles that all touch
 * one edge of the chart circle, their value labels, and their major and minor grid arcs.
 * CalculateAxisRange fills SmithChart.HorizontalAxisCircleCollection, and every other method reads
 * that shared list, so it must run first. MeasureAxis then turns the circles into arc endpoints by
 * intersecting them with circles looked up in SmithChart.RadialAxisCircleCollection, so that
 * collection must already be filled. The draw methods and UpdateAxisLabels read those stored
 * results, and IsImpedance decides which edge the circles touch and which way each arc sweeps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Horizontal axis of the chart, holding the per-circle geometry and gridline arcs that its own
    /// measure methods compute and its own draw methods consume.
    /// </summary>
    public class HorizontalAxis : ChartAxis
    {
        #region Internal Variables

        /// <summary>
        /// Minimum difference, in the same units as AreaRadius, between the diameters of two
        /// neighbouring labelled circles; CalculateAxisLabels drops values closer than this.
        /// </summary>
        private const int SpaceBetweenGridLines = 30;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HorizontalAxis" />
        /// class.
        /// </summary>
        /// <param name="chart">The chart.</param>
        public HorizontalAxis(CalroNex chart)
            : base(chart)
        {
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Calculates the axis range.
        /// </summary>
        internal void CalculateAxisRange()
        {
            // Cleared first because the loop below only appends, so a repeated call would
            // otherwise duplicate every circle.
            this.SmithChart.HorizontalAxisCircleCollection.Clear();
            float axisWidth;
            // Each circle's radius is derived from the chart diameter as diameter / (2 * (value +
            // 1)), which is AreaRadius / (value + 1); with AreaRadius 200, value 0 gives 200 (the
            // outer circle) and value 1 gives 100.
            var diameter = this.SmithChart.AreaRadius * 2;
            float circleLeftX;
            float currentLeftX;
            var axisLbl = this.CalculateAxisLabels();
            // These fixed values are appended after the computed ones, which never reach 2 because
            // CalculateAxisLabels stops below 2, so the list stays ascending without duplicates
            // and always ends with 50.
            var constantValues = new List<float> { 2, 3, 4, 5, 10, 20, 50 };
            axisLbl.AddRange(constantValues);
            // Despite its name this holds the chart's vertical centre, so every horizontal-axis
            // circle is centred on the same horizontal line.
            axisWidth = this.SmithChart.CenterY;
            circleLeftX = currentLeftX = this.SmithChart.CircleLeftX;
            for (var i = 0; i < axisLbl.Count; i++)
            {
                var value = axisLbl[i];
                var denominator = 1 / (value + 1);
                var radius = (diameter * denominator) / 2;
                // In impedance mode the left edge is moved so that each circle's right edge lands
                // on circleLeftX + diameter, making all circles touch the right side of the chart;
                // otherwise currentLeftX keeps circleLeftX and all circles touch the left side.
                if (this.SmithChart.IsImpedance)
                {
                    currentLeftX = (circleLeftX + diameter) - (radius * 2);
                }

                var centerX = currentLeftX + radius;
                this.SmithChart.HorizontalAxisCircleCollection.Add(
                    new CirclePoint { CenterX = centerX, CenterY = axisWidth, Radius = radius, Value = value });
            }
        }

        /// <summary>
        /// Measures the horizontal axis values.
        /// </summary>
        internal void MeasureAxis()
        {
            if (this.MajorGridlinesVisible)
            {
                this.MeasureMajorGridLines();
            }

            if (this.MinorGridlinesVisible)
            {
                this.MeasureMinorGridLines();
            }
        }

        /// <summary>
        /// Draws the value label of each horizontal-axis circle at the point where that circle
        /// meets the centre line on its free side, recording each label's rectangle in LabelsRegion
        /// so overlaps can be detected.
        /// </summary>
        internal void UpdateAxisLabels(Graphics g)
        {
            this.LabelsRegion.Clear();
            var index = 0;
            for (var i = 0; i < this.SmithChart.HorizontalAxisCircleCollection.Count; i++)
            {
                var circlePoint = this.SmithChart.HorizontalAxisCircleCollection[i];
                var label = new System.Windows.Forms.Label { Text = string.Empty };
                label.ForeColor = this.ForeColor;
                label.Font = this.LabelFont;
               

                // The value-0 circle is skipped, so it gets no label region and no text.
                if (circlePoint.Value != 0.0d)
                {
                    label.Text = circlePoint.Value.ToString();
                    // Raised before measuring and drawing, so a handler that changes the label's
                    // Text, ForeColor or Font changes what is drawn; the size below is still
                    // measured with LabelFont, not with the label's own font.
                    this.OnAxisLabelCreated(new ChartAxisLabelEventArgs { Label = label });
                    // The label anchors at the edge of the circle opposite the edge it shares with
                    // the chart: the left edge in impedance mode, the right edge otherwise.
                    var x = this.SmithChart.IsImpedance
                                ? circlePoint.CenterX - circlePoint.Radius
                                : circlePoint.CenterX + circlePoint.Radius;
                    var y = circlePoint.CenterY;
                    var size = g.MeasureString(label.Text, this.LabelFont);
                    // In impedance mode the text is shifted left by its own width so it ends at
                    // the circle edge instead of running into the circle.
                    x = this.SmithChart.IsImpedance ? x - size.Width : x;
                    // By default the text hangs below the centre line; Outside placement lifts it
                    // by its height so it sits above the line.
                    if (this.LabelPlacement == LabelPlacement.Outside)
                    {
                        y -= size.Height;
                    }

                    this.LabelsRegion.Add(
                        new LabelRegion
                            {
                                Left = x,
                                Top = y,
                                Right = x + size.Width,
                                Bottom = y + size.Height,
                                Label = label          
                            });

                    // The region just added is the last entry; it is read back so that any
                    // blanking done by RemoveIntersectLabels is seen before drawing.
                    index = this.LabelsRegion.Count - 1;
                    var currentRegion = this.LabelsRegion[index];
                    // The overlap check covers the whole list each time, so a label that overlaps
                    // an earlier one has its text cleared here and the DrawString below then draws
                    // an empty string.
                    if (this.LabelIntersectAction == LabelIntersectActions.Hide)
                    {
                        this.RemoveIntersectLabels();
                    }

                    var brush = new SolidBrush(currentRegion.Label.ForeColor);
                    try
                    {
                        g.DrawString(currentRegion.Label.Text, currentRegion.Label.Font, brush, currentRegion.Left, currentRegion.Top);
                    }
                    finally
                    {
                        if (brush != null)
                        {
                            brush.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the major gridlines.
        /// </summary>
        /// <param name="g">The graphics.</param>
        internal void DrawMajorArcs(Graphics g)
        {
            // Relies on MeasureMajorGridLines having added exactly one ArcPoint per circle in the
            // same order, so index i in MajorGridArcPoints matches index i in
            // HorizontalAxisCircleCollection.
            float sweepAngle = 0f;
            for (var i = 0; i < this.MajorGridArcPoints.Count; i++)
            {
                var circle = this.SmithChart.HorizontalAxisCircleCollection[i];
                var arc = this.MajorGridArcPoints[i];
                var rect = new RectangleF(
                    (circle.CenterX - circle.Radius), circle.CenterY - circle.Radius, circle.Radius * 2, circle.Radius * 2);
                var startAngle = AxisUtils.CircleXYRadianValue(
                    circle.CenterX, circle.CenterY, arc.StartPoint.X, arc.StartPoint.Y);
                var endAngle = AxisUtils.CircleXYRadianValue(
                    circle.CenterX, circle.CenterY, arc.EndPoint.X, arc.EndPoint.Y);
                // AxisUtils returns radians while Graphics.DrawArc takes degrees, so both angles
                // are converted here.
                startAngle = (float)(startAngle * (180.0d/Math.PI));
                endAngle = (float)(endAngle * (180.0d/Math.PI));
                // The two modes store the endpoints in opposite roles, so impedance sweeps
                // directly from start to end while admittance adds 360 to measure the sweep the
                // other way around the circle.
                if (this.SmithChart.IsImpedance)
                {
                    sweepAngle = endAngle - startAngle;
                }
                else
                {
                    sweepAngle = endAngle + 360 - startAngle;
                }

                var pen = new Pen(
                    this.MajorGridlinesColor, this.MajorGridlinesWidth) { DashStyle = this.MajorGridlinesDashStyle };
                try
                {
                    // Arcs whose bounding rectangle has zero width or height are skipped rather
                    // than passed to DrawArc.
                    if (rect.Width != 0 && rect.Height != 0)
                    {
                        g.DrawArc(pen, rect, startAngle, sweepAngle);
                    }
                }
                finally
                {
                    if (pen != null)
                    {
                        pen.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Draws the minor gridlines.
        /// </summary>
        /// <param name="g">The graphics.</param>
        internal void DrawMinorArcs(Graphics g)
        {
            float sweepAngle = 0f;
            // Each minor arc's centre comes from MinorArcCenter at the same index, which
            // MeasureMinorGridLines fills in step with MinorGridArcPoints.
            for (var i = 0; i < this.MinorGridArcPoints.Count; i++)
            {
                var centerX = this.MinorArcCenter[i].X;
                var centerY = this.MinorArcCenter[i].Y;
                var arc = this.MinorGridArcPoints[i];
                // The arc's Size.Width holds its radius, already truncated to a whole number when
                // measured, so the bounding square is twice that wide around the stored centre.
                var arcRect =
                    new RectangleF(centerX - arc.Size.Width, centerY - arc.Size.Width, arc.Size.Width * 2, arc.Size.Width * 2);
                var startAngle = AxisUtils.CircleXYRadianValue(centerX, centerY, arc.StartPoint.X, arc.StartPoint.Y);
                var endAngle = AxisUtils.CircleXYRadianValue(centerX, centerY, arc.EndPoint.X, arc.EndPoint.Y);
                startAngle = (float)(startAngle * (180.0d / Math.PI));
                endAngle = (float)(endAngle * (180.0d / Math.PI));
                if (this.SmithChart.IsImpedance)
                {
                    sweepAngle = endAngle - startAngle;
                }
                else
                {
                    sweepAngle = endAngle + 360 - startAngle;
                }

                var pen = new Pen(this.MinorGridlinesColor, this.MinorGridlinesWidth) { DashStyle = this.MinorGridlinesDashStyle };
                try
                {
                    g.DrawArc(pen, arcRect, startAngle, sweepAngle);
                }
                finally
                {
                    if (pen != null)
                    {
                        pen.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Draws the axis line. 
        /// </summary>
        /// <param name="g">The graphics.</param>
        internal void DrawAxisLine(Graphics g)
        {
            // Square of side 2 * AreaRadius centred on the chart centre, so the ellipse drawn is
            // the outer boundary circle of the chart.
            var drawingRect = new RectangleF(
                                 this.SmithChart.CenterX - this.SmithChart.AreaRadius,
                                 this.SmithChart.CenterY - this.SmithChart.AreaRadius,
                                 2 * this.SmithChart.AreaRadius,
                                 2 * this.SmithChart.AreaRadius);

            var pen = new Pen(this.AxisLineColor, this.AxisLineWidth) { DashStyle = this.AxisLineDashStyle };
            try
            {
                g.DrawEllipse(pen, drawingRect);
            }
            finally
            {
                if (pen != null)
                {
                    pen.Dispose();
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns true when a candidate circle's diameter previousR exceeds the diameter of the
        /// circle for value x by less than SpaceBetweenGridLines; with d = 400 and x = 1, that
        /// diameter is 200, so a candidate of 210 overlaps and one of 250 does not.
        /// </summary>
        private static bool OverlapWithConstantValue(float x, float d, float previousR)
        {
            var denominator = 1 / (x + 1);
            // Halving and then doubling leaves the full diameter d / (x + 1), which is compared
            // against the candidate diameter.
            var radius = ((d * denominator) / 2) * 2;
            return (previousR - radius) < SpaceBetweenGridLines;
        }

        /// <summary>
        /// Calculates the axis labels.
        /// </summary>
        /// <returns>List of float values.</returns>
        private List<float> CalculateAxisLabels()
        {
            float axisWidth;
            var previousRadius = 0f;
            var resultValues = new List<float>();
            axisWidth = this.SmithChart.AreaRadius * 2;
            // Candidate values run 0, 0.1, up to 1.9, and the loop keeps only those whose circles
            // are far enough apart to draw as separate gridlines.
            for (var value = 0.0f; value < 2; value += 0.1f)
            {
                bool isSmallValueOverlap, isLargeValueOverlap;
                isSmallValueOverlap = isLargeValueOverlap = false;
                // Rounding to one decimal each pass stops float drift from repeated 0.1 additions,
                // so the exact comparisons with 1 and 0 below hold.
                value = (float)Math.Round(value, 1);
                var denominator = 1 / (value + 1);
                // Like OverlapWithConstantValue, this is the circle's full diameter, not its
                // radius, so spacing is measured between diameters.
                var radius = ((axisWidth * denominator) / 2) * 2;
                // Value 0 on the first pass and value 1 are always kept, and each resets the
                // reference diameter for the spacing test that follows.
                if ((previousRadius == 0) || (value == 1))
                {
                    previousRadius = radius;
                    resultValues.Add(value);
                }
                else
                {
                    //// The values less than 1 are rendered after we render the 1 value.
                    if (value < 1)
                    {
                        // Values below 1 are also rejected when they crowd the value-1 circle,
                        // because 1 is always kept later and would collide with them.
                        isSmallValueOverlap = OverlapWithConstantValue(1, axisWidth, radius);
                    }
                    
                    // Values above 1 are likewise rejected when they crowd the value-2 circle,
                    // which CalculateAxisRange always appends.
                    if (value > 1)
                    {
                        isLargeValueOverlap = OverlapWithConstantValue(2, axisWidth, radius);
                    }

                    // Worked with AreaRadius 200 (diameter 400): 0.1 (363.6) and 0.2 (333.3) are
                    // kept, 0.3 (307.7) is only 25.6 smaller and dropped, 0.4 and 0.6 are kept,
                    // 0.9 (210.5) is dropped as within 30 of the value-1 circle (200), 1 is kept,
                    // and 1.4 (166.7) is kept, giving 0, 0.1, 0.2, 0.4, 0.6, 1, 1.4.
                    if (!isSmallValueOverlap && !isLargeValueOverlap && (previousRadius - radius) >= SpaceBetweenGridLines)
                    {
                        resultValues.Add(value);
                        previousRadius = radius;
                    }
                }
            }

            return resultValues;
        }

        /// <summary>
        /// Measures the major grid lines.
        /// </summary>
        private void MeasureMajorGridLines()
        {
            // Computes, for each horizontal circle in order, the two points where its major
            // gridline arc starts and ends, adding exactly one ArcPoint per circle so
            // DrawMajorArcs can pair them by index.
            this.MajorGridArcPoints.Clear();
            for (int j = 0; j < this.SmithChart.HorizontalAxisCircleCollection.Count; j++)
            {
                var horiAxis = this.SmithChart.HorizontalAxisCircleCollection[j];
                var startEndPoint = this.CalculateMajorArcStartEndPoints(horiAxis.Value);
                CirclePoint start, end;
                // The radial pair is swapped in admittance mode so that start and end line up with
                // the sweep direction DrawMajorArcs uses for that mode.
                if (this.SmithChart.IsImpedance)
                {
                    start = startEndPoint[0];
                    end = startEndPoint[1];
                }
                else
                {
                    start = startEndPoint[1];
                    end = startEndPoint[0];
                }

                // Ordinary circles are clipped where the chosen radial circles cross them; the
                // IsImpedance flag is passed on to Utils.IntersectingCirclePoints along with both
                // circles.
                if (horiAxis.Value != 0.0d && horiAxis.Value != 50.0d)
                {
                    var startPoint = Utils.IntersectingCirclePoints(
                        start.CenterX,
                        start.CenterY,
                        start.Radius,
                        horiAxis.CenterX,
                        horiAxis.CenterY,
                        horiAxis.Radius,
                        this.SmithChart.IsImpedance);
                    var endPoint = Utils.IntersectingCirclePoints(
                        end.CenterX,
                        end.CenterY,
                        end.Radius,
                        horiAxis.CenterX,
                        horiAxis.CenterY,
                        horiAxis.Radius,
                        this.SmithChart.IsImpedance);
                    var size = new SizeF(horiAxis.Radius, horiAxis.Radius);
                    this.MajorGridArcPoints.Add(
                        new ArcPoint { StartPoint = startPoint, EndPoint = endPoint, Size = size });
                }
                else
                {
                    // Circles with value 0 and 50 are not clipped; their start and end points are
                    // both placed at the circle's right-most point, 0.05 apart vertically.
                    this.MajorGridArcPoints.Add(new ArcPoint { StartPoint = new PointF(horiAxis.CenterX + horiAxis.Radius, horiAxis.CenterY), EndPoint = new PointF(horiAxis.CenterX + horiAxis.Radius, horiAxis.CenterY - 0.05f), Size = new SizeF(horiAxis.Radius, horiAxis.Radius) });
                }
            }
        }

        /// <summary>
        /// Removes the intersect labels.
        /// </summary>
        private void RemoveIntersectLabels()
        {
            // Walks every recorded label region and either blanks it, when AxisUtils reports an
            // intersection with the others, or copies its position onto the WinForms label.
            for (int i = 0; i < this.LabelsRegion.Count; i++)
            {
                var currentRegion = this.LabelsRegion[i];
                // Regions already blanked have empty text and are skipped, so they no longer hide
                // other labels on later passes.
                if (!string.IsNullOrEmpty(currentRegion.Label.Text))
                {
                    if (AxisUtils.IsIntersectWithLabelCollections(this.LabelsRegion, currentRegion, i))
                    {
                        // A hidden label keeps its entry in LabelsRegion so list indices stay
                        // stable, but with a zero rectangle and empty text.
                        currentRegion.Left = currentRegion.Top = currentRegion.Bottom = currentRegion.Right = 0;
                        currentRegion.Label.Text = string.Empty;
                    }
                    else
                    {
                        // The float coordinates are truncated to whole pixels when copied to the
                        // label.
                        currentRegion.Label.Left = (int)currentRegion.Left;
                        currentRegion.Label.Top = (int)currentRegion.Top;
                    }
                }
            }
        }

        /// <summary>
        /// Calculates the minor grid lines.
        /// </summary>
        private void MeasureMinorGridLines()
        {
            // Spaces minor arcs evenly between each pair of neighbouring horizontal circles,
            // storing each arc's centre in MinorArcCenter and its endpoints and radius in
            // MinorGridArcPoints in matching order.
            var gridLinesCount = this.MinorGridlinesCount;
            double minorGridLinesCount = gridLinesCount;
            this.MinorGridArcPoints.Clear();
            var diameter = this.SmithChart.AreaRadius * 2;
            CirclePoint start, end;
            var arcCenter = new PointF(0, 0);
            this.MinorArcCenter.Clear();
            // Stopping at Count - 3 leaves the last two gaps without minor arcs; with the usual
            // list ending 5, 10, 20, 50, the final pair filled is 5 and 10.
            for (int j = 0; j < this.SmithChart.HorizontalAxisCircleCollection.Count - 3; j++)
            {
                var parentCircle = this.SmithChart.HorizontalAxisCircleCollection[j];
                var childCircle = this.SmithChart.HorizontalAxisCircleCollection[j + 1];
                // Difference in diameter between the outer (parent) and inner (child) circle,
                // which is the band the minor arcs are spread across.
                var width = (parentCircle.Radius - childCircle.Radius) * 2;
                // MinorGridlinesCount acts as a density per 100 units of width; count 8 over width
                // 60 gives floor(4.8) = 4 slices of 15 each.
                var spaceradius = (float)Math.Floor(minorGridLinesCount / 100 * width);
                var spaceCirWidth = width / spaceradius;
                // Only the inner slice boundaries get arcs, so 4 slices produce 3 arcs; when the
                // floored count is 0 or 1 the loop body never runs and the gap gets no minor arcs.
                for (var k = 1; k < spaceradius; k++)
                {
                    // Radius grows from the child circle in half-slice steps; in the example
                    // above, with a child radius of 50, the arcs have radii 57.5, 65 and 72.5.
                    float arcPathWidth = (childCircle.Radius) + ((k * spaceCirWidth) / 2);
                    float currentLeftX;
                    // Each minor circle is anchored to the same chart edge as the major circles in
                    // CalculateAxisRange, right edge in impedance mode and left edge otherwise, so
                    // it nests between its parent and child.
                    if (this.SmithChart.IsImpedance)
                    {
                        currentLeftX = (this.SmithChart.CircleLeftX + diameter) - (arcPathWidth * 2);
                    }
                    else
                    {
                        currentLeftX = this.SmithChart.CircleLeftX;
                    }

                    var centerX = currentLeftX + arcPathWidth;

                    arcCenter = new PointF(centerX, this.SmithChart.HorizontalAxisCircleCollection[j].CenterY);
                    this.MinorArcCenter.Add(arcCenter);
                    // The clipping circles are chosen by the inner (child) circle's value, so
                    // every minor arc in one gap is cut by the same radial pair.
                    var startEndPoint = this.CalculateMinorArcStartEndPoints(childCircle.Value);
                    if (this.SmithChart.IsImpedance)
                    {
                        start = startEndPoint[0];
                        end = startEndPoint[1];
                    }
                    else
                    {
                        start = startEndPoint[1];
                        end = startEndPoint[0];
                    }

                    var startPoint = Utils.IntersectingCirclePoints(
                        start.CenterX,
                        start.CenterY,
                        start.Radius,
                        centerX,
                        parentCircle.CenterY,
                        arcPathWidth,
                        this.SmithChart.IsImpedance);
                    var endPoint = Utils.IntersectingCirclePoints(
                        end.CenterX,
                        end.CenterY,
                        end.Radius,
                        centerX,
                        parentCircle.CenterY,
                        arcPathWidth,
                        this.SmithChart.IsImpedance);
                    // The radius is truncated to an int here, and DrawMinorArcs draws with that
                    // truncated radius while the endpoints were computed with the exact
                    // arcPathWidth.
                    var size = new Size((int)arcPathWidth, (int)arcPathWidth);
                    this.MinorGridArcPoints.Add(
                        new ArcPoint { StartPoint = startPoint, EndPoint = endPoint, Size = size });
                }
            }
        }

        /// <summary>
        /// Calculates the start and end point of the major arc.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Returns start and end points of major grid.</returns>
        private CirclePoint[] CalculateMajorArcStartEndPoints(float value)
        {
            // Returns the pair of radial circles that clip a major arc: index 0 holds the positive
            // value and index 1 the matching negative one.
            var circlePoints = new CirclePoint[2];
            // Larger horizontal values pick radial circles further out, e.g. 0.2 uses ±2, 1.4 uses
            // ±5, 4 uses ±10 and 20 uses ±50; lookups match on exact Value, and FirstOrDefault
            // returns the default when no radial circle has that value.
            if (value <= 0.3)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 2.0d);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -2.0d);
            }
            else if (value <= 1.0d)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 3.0d);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -3.0d);
            }
            else if (value <= 2.0d)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 5.0d);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -5.0d);
            }
            else if (value <= 5.0d)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 10.0d);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -10.0d);
            }
            else
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 50.0d);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -50.0d);
            }

            return circlePoints;
        }

        /// <summary>
        /// Calculates the start and end points of the minorgrid.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Returns start and end points of each arc.</returns>
        private CirclePoint[] CalculateMinorArcStartEndPoints(float value)
        {
            // Minor-arc counterpart of CalculateMajorArcStartEndPoints, returning the positive
            // radial circle at index 0 and its negative twin at index 1, chosen by the child
            // circle's value.
            var circlePoints = new CirclePoint[2];
            // Bands map to ±1 (up to 0.1), ±0.8 (0.2), ±0.4 (0.3), ±1 (0.6), ±1.5 (1), ±2 (1.5),
            // ±1 (2), ±3 (5) and ±10 above; for a child value of 1.4 the arcs are clipped by the
            // ±2 circles, and each lookup needs an exact float match in
            // RadialAxisCircleCollection.
            if (value <= 0.1f)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 1.0f);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -1.0f);
            }
            else if (value <= 0.2f)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 0.8f);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -0.8f);
            }
            else if (value <= 0.3f)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 0.4f);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -0.4f);
            }
            else if (value <= 0.6f)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 1.0f);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -1.0f);
            }
            else if (value <= 1.0f)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 1.5f);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -1.5f);
            }
            else if (value <= 1.5f)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 2.0f);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -2.0f);
            }
            else if (value <= 2.0f)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 1.0f);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -1.0f);
            }
            else if (value <= 5.0f)
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 3.0f);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -3.0f);
            }
            else
            {
                circlePoints[0] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == 10.0f);
                circlePoints[1] =
                    this.SmithChart.RadialAxisCircleCollection.FirstOrDefault(x => x.Value == -10.0f);
            }

            return circlePoints;
        }

        #endregion
    }
}
