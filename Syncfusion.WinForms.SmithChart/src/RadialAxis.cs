/*
 * Builds and draws the radial gridlines of the Smith chart from a fixed list of values, one circle
 * per value, with radius AreaRadius divided by the value's magnitude and its centre on a vertical
 * line through one edge of the chart circle. CalculateAxisRange fills the chart's
 * RadialAxisCircleCollection; MeasureAxis then uses those circles and the chart's
 * HorizontalAxisCircleCollection to record the major arc end points and label anchors, and from
 * the label angles it places the minor arcs. The draw methods read these stored lists, so the
 * calculate and measure steps must run before drawing. IsImpedance mirrors the layout: the circles
 * hang from the right edge in impedance mode and from the left edge otherwise, with the sign rules
 * flipped to match.
 */
using Syncfusion.WinForms.SmithChart;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    ///  RadialAxis - Public class to get and set the values of radial axis.
    /// </summary>
    public class RadialAxis : ChartAxis
    {
        /// <summary>
        /// Field that holds label collections
        /// </summary>
        private List<CirclePoint> labelCollections = new List<CirclePoint>();
        /// <summary>
        /// The 27 values are symmetric around 0, and CalculateAxisRange makes one circle per entry
        /// in this order.
        /// </summary>
        public RadialAxis(CalroNex chart): base(chart)
        {
            RadialAxisLabels = new float[] { -50, -20, -10, -5, -4, -3, -2, -1.5f, -1, -0.8f, -0.6f, -0.4f, -0.2f, 0, 0.2f, 0.4f, 0.6f, 0.8f, 1, 1.5f, 2, 3, 4, 5, 10, 20, 50 };
        }
        /// <summary>
        ///  Property that holds the radial axis values
        /// </summary>
        internal float[] RadialAxisLabels { get; set; }
        /// <summary>
        /// Method that measures the axis elements before chart area rendering
        /// </summary>
        internal void MeasureAxis()
        {
            // Major measurement must come first, because the minor gridlines are placed between
            // the label angles it records.
            MeasureMajorGridLines();
            if (MinorGridlinesVisible)
                MeasureMinorGridLines();
        }
        /// <summary>
        /// Method that calculates the axis circles for radial axis
        /// </summary>
        internal void CalculateAxisRange()
        {
            // gridlineDistance is the chart circle's diameter, so with AreaRadius 100 it is 200
            // and value v gets radius 100 / |v|.
            var gridlineDistance = SmithChart.AreaRadius * 2;
            float yPosition;
            PointF linePoint;
            if (SmithChart.IsImpedance)
            {
                // In impedance mode the circles hang from the right edge point on the horizontal
                // diameter; otherwise from the left edge point.
                linePoint = new PointF(SmithChart.CircleLeftX + gridlineDistance, SmithChart.CircleTopY + SmithChart.AreaRadius);
            }
            else
            {
                linePoint = new PointF(SmithChart.CircleLeftX, SmithChart.CircleTopY + SmithChart.AreaRadius);
            }
            // The collection is rebuilt in full on each call, so stale circles from an earlier
            // size are not kept.
            SmithChart.RadialAxisCircleCollection.Clear();
            for (var i = 0; i < RadialAxisLabels.Length; i++)
            {
                float value = RadialAxisLabels[i];
                // For value 0, 1 / value is infinite, so r and the centre become infinite; that
                // entry is later drawn as a straight line instead of an arc.
                var r = Math.Abs((1 / value) * gridlineDistance / 2);
                float x = linePoint.X;
                if (SmithChart.IsImpedance)
                {
                    // Example with CircleLeftX 50, CircleTopY 20 and AreaRadius 100 in impedance
                    // mode: the line point is (250, 120); value 1 gives r 100 and centre (250, 20)
                    // above the axis, and value -2 gives r 50 and centre (250, 170) below.
                    yPosition = value > 0 ? linePoint.Y - r : linePoint.Y + r;
                }
                else
                {
                    yPosition = value < 0 ? linePoint.Y - r : linePoint.Y + r;
                }
                SmithChart.RadialAxisCircleCollection.Add(new CirclePoint() { CenterX = x, CenterY = yPosition , Radius = r, Value = value});
            }
        }
        /// <summary>
        /// Method that draws the axis labels
        /// </summary>
        /// <param name="g">Graphics object in which the labels need to be drawn</param>
        internal void UpdateAxisLabels(Graphics g)
        {
            var spacing = 2f;
            PointF position;
            int i = 0;
            // LabelsRegion is rebuilt on every draw, so the overlap check sees only labels placed
            // in this pass.
            LabelsRegion.Clear();
            // Iterate all the axis labels
            for (var j = 0; j < labelCollections.Count; j++)
            {
                var circle = labelCollections[j];
                Label label = new Label();
                label.Text = labelCollections[j].Value.ToString();
                label.ForeColor = ForeColor;
                label.Font = LabelFont;
                //raise Label creating event.
                OnAxisLabelCreated(new ChartAxisLabelEventArgs()
                {
                    Label = label,
                });
                // Measure the label size
                SizeF labelsize = g.MeasureString(label.Text, LabelFont);
                // The rounded angle picks the placement side inside the SetLabels position
                // helpers, while the exact angle sets the anchor point.
                var angle = (float)Math.Round(circle.Angle, 2);
                // Measure the label position
                if (LabelPlacement == LabelPlacement.Outside)
                { 
                    // The anchor sits 2 pixels beyond the outer circle for Outside placement, or 2
                    // pixels inside it otherwise, at the label's angle from the chart centre.
                    var circlePosition = AxisUtils.CirclePointPosition(SmithChart.CenterX, SmithChart.CenterY, circle.Angle, SmithChart.AreaRadius + spacing);
                    position = AxisUtils.SetLabelsOutsidePosition(angle, new PointF(circlePosition.X, circlePosition.Y), labelsize);
                }
                else
                {
                    var circlePosition = AxisUtils.CirclePointPosition(SmithChart.CenterX, SmithChart.CenterY, circle.Angle, SmithChart.AreaRadius - spacing);
                    position = AxisUtils.SetLabelsInsidePosition(angle, new PointF(circlePosition.X, circlePosition.Y), labelsize);
                }
                LabelsRegion.Add(new LabelRegion()
                {
                    Left = (int)position.X,
                    Top = (int)position.Y,
                    Right = (int)(position.X + labelsize.Width),
                    Bottom = (int)(position.Y + labelsize.Height),
                    Label = label
                });
                // i is the index of the region just added, so region is the label being drawn in
                // this iteration.
                i = (LabelsRegion.Count) - 1;
                // Check whether any other label intersect with this label
                LabelRegion region = LabelsRegion[i];
                // Labels are checked in order after each one is added, so when the new label
                // overlaps an earlier one the new region is zeroed and its text emptied, and an
                // empty string is drawn for it.
                if (LabelIntersectAction == LabelIntersectActions.Hide)
                    RemoveIntersectLabels();
                // The label is drawn with its own ForeColor and Font, which an AxisLabelCreated
                // handler may have changed.
                Pen p = new Pen(region.Label.ForeColor);
                // draw the axis labels
                using (p)
                using (Brush b = p.Brush)
                    g.DrawString(region.Label.Text, region.Label.Font, b, region.Left, region.Top);
            }
        }
        /// <summary>
        /// Method that calculates the maximum label length in axis
        /// </summary>
        /// <param name="g">Graphics context with which the label length is calculated</param>
        internal float MaximumLabelLength(Graphics g)
        {
            // Every configured value is measured, and the label event is raised for each so text
            // changed by a handler is what gets measured; with no values the result is 0.
            float length = 0;
            for (var j = 0; j < RadialAxisLabels.Length; j++)
            {
                Label label = new Label();
                label.Text = RadialAxisLabels[j].ToString();
                //raise label creating event.
                OnAxisLabelCreated(new ChartAxisLabelEventArgs()
                {
                    Label = label,
                });
                SizeF size = g.MeasureString(label.Text, LabelFont);
                if (length < size.Width)
                    length = size.Width;
            }
            return length;
        }
        /// <summary>
        /// Method that draws the major arcs in axis
        /// </summary>
        /// <param name="g">Graphics object in which the gridlines to be drawn</param>
        internal void DrawMajorArcs(Graphics g)
        {
            float sweepAngle = 0;
            // Draws the major gridlines arcs of the smith chart
            for (var i = 0; i < MajorGridArcPoints.Count; i++)
            {
                ArcPoint arcpoint = MajorGridArcPoints[i];
                // The i-th stored arc is paired with the i-th radial circle, so the two lists are
                // expected to line up one to one.
                var circle = SmithChart.RadialAxisCircleCollection[i];
                var rect = new RectangleF(circle.CenterX - circle.Radius, circle.CenterY - circle.Radius, circle.Radius * 2, circle.Radius * 2);
                var ss = AxisUtils.CircleXYRadianValue(circle.CenterX, circle.CenterY, arcpoint.StartPoint.X, arcpoint.StartPoint.Y);
                var se = AxisUtils.CircleXYRadianValue(circle.CenterX, circle.CenterY, arcpoint.EndPoint.X, arcpoint.EndPoint.Y);
                // Angles from the circle's own centre are turned into degrees because
                // Graphics.DrawArc takes degrees.
                ss = ss * (float)(180 / Math.PI);
                se = se * (float)(180 / Math.PI);
                if (SmithChart.IsImpedance)
                {
                    sweepAngle = se - ss;
                }
                else
                {
                    // Outside impedance mode, the sweep is wrapped by 360 to run the right way
                    // around: a value at or below 0 with start 10 and end 300 sweeps 300 - 370 =
                    // -70, and a positive value with start 300 and end 20 sweeps 360 + 20 - 300 =
                    // 80.
                    if (circle.Value <= 0)
                    {
                        if (se >= 270)
                            sweepAngle = (se - (360 + ss));
                        else
                            sweepAngle = (se - ss);
                    }
                    else
                    {
                        if (se <= 270)
                            sweepAngle = (360 + se - ss);
                        else
                            sweepAngle = (se - ss);
                    }
                }
                Pen p = new Pen(MajorGridlinesColor, MajorGridlinesWidth)
                {
                    DashStyle = MajorGridlinesDashStyle
                };
                using (p)
                {
                    // Draw the straight line for the zero value
                    if (SmithChart.RadialAxisCircleCollection[i].Value == 0)
                    {
                        // The zero circle has infinite radius, so it is drawn as the straight line
                        // between its stored edge points and the arc step is skipped.
                        g.DrawLine(p, arcpoint.StartPoint.X, arcpoint.StartPoint.Y, arcpoint.EndPoint.X, arcpoint.EndPoint.Y);
                        continue;
                    }

                    // Draw arcs
                    if (rect.Width != 0 && rect.Height != 0)
                        g.DrawArc(p, rect, ss, sweepAngle);
                }
            }
        }
        /// <summary>
        /// Method that draws the minor arcs in axis
        /// </summary>
        /// <param name="g">Graphics object in which the minor arcs to be drawn</param>
        internal void DrawMinorArcs(Graphics g)
        {
            float sweepAngle = 0;
            // Draws the minor gridlines arcs of the smith chart
            for (var i = 0; i < MinorGridArcPoints.Count; i++)
            {
                ArcPoint arcpoint = MinorGridArcPoints[i];
                // MinorArcCenter and MinorGridArcPoints are filled in step, so index i gives the
                // centre and the arc of the same minor line, with Size.Width as the radius.
                float x = MinorArcCenter[i].X;
                float y = MinorArcCenter[i].Y;
                var rect = new RectangleF(x - arcpoint.Size.Width, y - arcpoint.Size.Width, arcpoint.Size.Width * 2, arcpoint.Size.Width * 2);
                var ss = AxisUtils.CircleXYRadianValue(x, y, arcpoint.StartPoint.X, arcpoint.StartPoint.Y);
                var se = AxisUtils.CircleXYRadianValue(x, y, arcpoint.EndPoint.X, arcpoint.EndPoint.Y);
                ss = ss * (float)(180 / Math.PI);
                se = se * (float)(180 / Math.PI);
                if (SmithChart.IsImpedance)
                {
                    sweepAngle = se - ss;
                }
                else
                {
                    // Outside impedance mode the sweep wraps on the start angle: a start of 300
                    // with an end of 30 sweeps 360 + 30 - 300 = 90.
                    if (ss <= 270)
                    {
                        if (se >= 270)
                            sweepAngle = (se - (360 + ss));
                        else
                            sweepAngle = (se - ss);
                    }
                    else
                    {
                        if (se <= 270)
                            sweepAngle = (360 + se - ss);
                        else
                            sweepAngle = (se - ss);
                    }
                }
                Pen p = new Pen(MinorGridlinesColor, MinorGridlinesWidth)
                {
                    DashStyle = MinorGridlinesDashStyle
                };
                using (p)
                {
                    // Draw arcs
                    g.DrawArc(p, rect, ss, sweepAngle);
                }
            }
        }
        /// <summary>
        /// Method that draws the axis line for radial axis
        /// </summary>
        /// <param name="g">Graphics object in which the line to be drawn</param>
        internal void DrawAxisLine(Graphics g)
        {
            // The axis line is the horizontal diameter of the chart circle, at height CircleTopY +
            // AreaRadius, from the left edge to the right edge.
            PointF pt1 = new PointF(SmithChart.CenterX - SmithChart.AreaRadius, SmithChart.CircleTopY + SmithChart.AreaRadius);
            PointF pt2 = new PointF(SmithChart.CenterX + SmithChart.AreaRadius, SmithChart.CircleTopY + SmithChart.AreaRadius);
            Pen dash = new Pen(AxisLineColor, AxisLineWidth)
            {
                DashStyle = AxisLineDashStyle
            };
            using (dash)
                g.DrawLine(dash, pt1.X, pt1.Y, pt2.X, pt2.Y);
        }
        /// <summary>
        /// Method that removes the intersecting labels in axis if LabelIntersectAction is set to Hide
        /// </summary>
        private void RemoveIntersectLabels()
        {
            LabelRegion region1;
            LabelRegion region2;
            int j;
            int i;
            // Each pair is compared once with the earlier label kept, so the later of two
            // overlapping labels gets a zero rectangle and empty text.
            for (i = 0; i < LabelsRegion.Count - 1; i++)
            {
                region1 = LabelsRegion[i];
                for (j = i + 1; j < LabelsRegion.Count; j++)
                {
                    region2 = LabelsRegion[j];
                    if (AxisUtils.IsIntersectRectangle(region1, region2))
                    {
                        region2.Left = region2.Top = region2.Bottom = region2.Right = 0;
                        region2.Label.Text = string.Empty;
                    }
                }
            }

            // The final region positions are copied into the Label objects so their Left and Top
            // match what was placed.
            for (i = 0; i < LabelsRegion.Count; i++)
            {
                region2 = LabelsRegion[i];
                region2.Label.Left = (int)region2.Left;
                region2.Label.Top = (int)region2.Top;
            }
        }
        /// <summary>
        /// Method that measures the major gridlines for the axis
        /// </summary>
        private void MeasureMajorGridLines()
        {
            // labelCollections is rebuilt here; UpdateAxisLabels draws it and
            // MeasureMinorGridLines walks it, so minor measurement must follow this step.
            labelCollections.Clear();
            MajorGridArcPoints.Clear();
            for (int i = 0; i < SmithChart.RadialAxisCircleCollection.Count; i++)
            {
                CirclePoint radialPoint = SmithChart.RadialAxisCircleCollection[i];
                // A zero radius gets no arc or label; the zero value's infinite radius passes this
                // check.
                if (radialPoint.Radius > double.Epsilon)
                {
                    float value = radialPoint.Value;
                    PointF[] points = CalculateMajorArcStartEndPoints(radialPoint, Math.Abs(value));

                    PointF radialStartPoint = points[0];
                    PointF radialEndPoint = points[1];
                    
                    // calculates the angle of radial point end axis
                    float radian = AxisUtils.CircleXYRadianValue(SmithChart.CenterX, SmithChart.CenterY, radialEndPoint.X, radialEndPoint.Y);
                    // The end point's angle from the chart centre, in degrees, places the label
                    // and bounds the minor gridline gaps.
                    float degree = radian * (float)(180 / Math.PI);
                    if (value != 0)
                    {
                        PointF start = new PointF(radialStartPoint.X, radialStartPoint.Y);
                        PointF end = new PointF(radialEndPoint.X, radialEndPoint.Y);
                        SizeF size = new SizeF(radialPoint.Radius, radialPoint.Radius);
                        MajorGridArcPoints.Add(new ArcPoint() { StartPoint = start, EndPoint = end, Size = size });
                        labelCollections.Add(new CirclePoint() { CenterX = radialEndPoint.X, CenterY = radialEndPoint.Y, Angle = degree, Value = value, Radius = SmithChart.AreaRadius });
                    }
                    else
                    {
                        // Value 0 becomes a straight line across the chart centre, with its label
                        // at the left edge at 180 degrees in impedance mode and at the right edge
                        // at 360 degrees otherwise.
                        PointF start = new PointF(SmithChart.CircleLeftX, SmithChart.CenterY);
                        PointF end = new PointF(SmithChart.CenterX + SmithChart.AreaRadius, SmithChart.CenterY);
                        MajorGridArcPoints.Add(new ArcPoint() { StartPoint = start, EndPoint = end });
                        labelCollections.Add(new CirclePoint() { CenterX = SmithChart.IsImpedance ? SmithChart.CenterX - SmithChart.AreaRadius : SmithChart.CenterX + SmithChart.AreaRadius,
                            CenterY = SmithChart.CenterY, Angle = SmithChart.IsImpedance ? 180 : 360, Value = value, Radius = SmithChart.AreaRadius });
                    }
                }
            }
        }
        /// <summary>
        /// Method that calculates the start and end points of major arc
        /// </summary>
        /// <param name="radialPoint">Radial point value</param>
        /// <param name="value">Value of the gridline</param>
        /// <returns></returns>
        private PointF[] CalculateMajorArcStartEndPoints(CirclePoint radialPoint, double value)
        {
            // The end point is where the circle meets the chart's outer circle; the start depends
            // on the magnitude: 10 or more starts at the edge point on the horizontal axis, 3 to
            // below 10 at the horizontal circle valued 10, 1 to below 3 at the one valued 5, and
            // below 1 at the one valued 3.
            CirclePoint horizontalPoint = null;
            PointF[] points = new PointF[2];
            if (value >= 10)
            {
                if (SmithChart.IsImpedance)
                {
                    points[0] = new PointF(SmithChart.CenterX + SmithChart.AreaRadius, SmithChart.CenterY);
                }
                else
                {
                    points[0] = new PointF(SmithChart.CenterX - SmithChart.AreaRadius, SmithChart.CenterY);
                }
            }
            else if (value >= 3)
            {
                horizontalPoint = SmithChart.HorizontalAxisCircleCollection.FirstOrDefault(c => c.Value == 10);
            }
            else if (value >= 1)
            {
                horizontalPoint = SmithChart.HorizontalAxisCircleCollection.FirstOrDefault(c => c.Value == 5);
            }
            else
            {
                horizontalPoint = SmithChart.HorizontalAxisCircleCollection.FirstOrDefault(c => c.Value == 3);
            }
            points[1] = Utils.IntersectingCirclePoints(radialPoint.CenterX, radialPoint.CenterY, radialPoint.Radius, SmithChart.CenterX, SmithChart.CenterY, SmithChart.AreaRadius, SmithChart.IsImpedance);
            // When no horizontal circle has the chosen value, the start point stays at (0, 0).
            if (horizontalPoint != null)
                points[0] = Utils.IntersectingCirclePoints(radialPoint.CenterX, radialPoint.CenterY, radialPoint.Radius, horizontalPoint.CenterX, horizontalPoint.CenterY, horizontalPoint.Radius, SmithChart.IsImpedance);
            return points;
        }
        /// <summary>
        /// Method that measures the minor gridlines position
        /// </summary>
        private void MeasureMinorGridLines()
        {
            // MinorGridlinesCount acts as a number of lines per 100 pixels of outer-circle arc
            // between neighbouring labels.
            var count = MinorGridlinesCount;
            float x1;
            float y1;
            float x2;
            float y3, y2, circumference;
            PointF intersect;
            PointF center = new PointF(0, 0);
            circumference = (float)(PI * (SmithChart.AreaRadius * 2)); // Circumference

            x1 = SmithChart.IsImpedance ? SmithChart.CenterX + SmithChart.AreaRadius : SmithChart.CenterX - SmithChart.AreaRadius;
            x1 = x2 = x1;
            y1 = SmithChart.CenterY;
            // intersect is the edge point on the horizontal axis truncated to whole pixels, and it
            // is passed to ArcRadius for every minor arc.
            intersect = new Point((int)x2, (int)y1);
            MinorGridArcPoints.Clear();
            MinorArcCenter.Clear();


            // Adjacent labels are taken in pairs; with 27 labels the pairs run from (2, 3) to (23,
            // 24), so the outermost gaps get no minor lines.
            for (var i = 2; i < labelCollections.Count - 3; i++)
            {
                CirclePoint pt1 = labelCollections[i];
                CirclePoint pt2 = labelCollections[i + 1];
                if (SmithChart.IsImpedance)
                {
                    // An angle of 360, the zero label outside impedance mode, counts as 0 so the
                    // gap is measured from the start of the turn.
                    y2 = pt2.Angle == 360 ? 0 : pt2.Angle;
                    y3 = Math.Abs(y2 - pt1.Angle);
                }
                else
                {
                    y2 = pt1.Angle == 360 ? 0 : pt1.Angle;
                    y3 = Math.Abs(y2 - pt2.Angle);
                }
                // Calculate the semi circle distance in the max range        
                var val = circumference / (360) * y3;
                // Remove the decimal values from the minor gridline count
                var minorCount = (float)Math.Floor((double)(count / 100f * val));
                // With AreaRadius 100 the circumference is about 628.3; an 18 degree gap gives
                // about 31.4 pixels, and MinorGridlinesCount 8 gives floor(2.51) = 2 sections, so
                // rad is 9 degrees and one arc is drawn 9 degrees past pt1; a gap too short for
                // one section gives 0 and the inner loop does not run.
                var rad = y3 / minorCount;
                // pt2's value when positive, otherwise pt1's, taken as a magnitude, chooses the
                // horizontal circle where the minor arcs start.
                var centerValue = pt2.Value > 0 ? pt2.Value : pt1.Value;
                CirclePoint intersectPoint = MinorGridlineArcInterSectCircle(Math.Abs(centerValue));
                for (var j = 1; j < minorCount; j++)
                {
                    // Each minor line is rad degrees further on from the gap's starting label
                    // angle.
                    var angle = (rad * j) + (pt1.Angle == 360 ? y2 : pt1.Angle);
                    // Find the end point of the circle from axis area circle center
                    PointF ev = AxisUtils.CirclePointPosition(SmithChart.CenterX, SmithChart.CenterY, angle, SmithChart.AreaRadius);
                    // find the radius value to draw arc
                    float r = AxisUtils.ArcRadius(intersect, ev, angle);
                    // find the centre value to draw arc
                    float cv = angle > 180 ? SmithChart.CenterY - r : SmithChart.CenterY + r;
                    // Centre of the minor arc center to horizontal arc is considered as circle diameter in below calculation to find the intersect points
                    // Furthur its passed to the intersect points of the circle
                    PointF intersectCircle = Utils.IntersectingCirclePoints(x2, cv, r, intersectPoint.CenterX, intersectPoint.CenterY, intersectPoint.Radius, SmithChart.IsImpedance);
                    PointF start = new PointF(intersectCircle.X, intersectCircle.Y);
                    PointF end = new PointF(ev.X, ev.Y);
                    SizeF size = new SizeF(r, r);
                    // The centre lies on the edge point's vertical line, above the axis for angles
                    // over 180 and below it otherwise, and is stored in step with the arc so
                    // DrawMinorArcs can pair them by index.
                    center = new PointF(x2, cv);
                    MinorArcCenter.Add(center);
                    MinorGridArcPoints.Add(new ArcPoint() { StartPoint = start, EndPoint = end, Size = size });
                }
            }
        }
        /// <summary>
        /// Method that find the horizontal point that intersect the minor arcs
        /// </summary>
        /// <param name="centerValue">Center value of the inner radial section</param>
        /// <returns></returns>
        private CirclePoint MinorGridlineArcInterSectCircle(float centerValue)
        {
            CirclePoint intersectPoint;
            // Larger values start their minor arcs on the horizontal circle valued 20, then 10
            // above 1.5, then 3 from 0.6, and 2 below that; the caller reads the result's centre
            // directly, so the horizontal collection must hold the chosen value.
            if (centerValue >= 3)
            {
                intersectPoint = SmithChart.HorizontalAxisCircleCollection.FirstOrDefault(c => c.Value == 20);
            }
            else if (centerValue > 1.5)
            {
                intersectPoint = SmithChart.HorizontalAxisCircleCollection.FirstOrDefault(c => c.Value == 10);
            }
            else if (centerValue >= 0.6)
            {
                intersectPoint = SmithChart.HorizontalAxisCircleCollection.FirstOrDefault(c => c.Value == 3);
            }
            else
            {
                intersectPoint = SmithChart.HorizontalAxisCircleCollection.FirstOrDefault(c => c.Value == 2);
            }
            return intersectPoint;
        }
    }
}
