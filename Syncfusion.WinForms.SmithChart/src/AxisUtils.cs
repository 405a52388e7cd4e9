/*
 * Static geometry helpers for the axes. They turn angles into points on a circle, find the radius
 * of an arc through two points, measure a point's angle around a center, and shift label anchors
 * so text sits inside or outside the circle. CirclePointPosition and the two label placers take
 * degrees, while CircleXYRadianValue returns radians, so callers must convert between the two.
 * Because screen Y grows downward, increasing angles move clockwise. The intersection helpers
 * compare label bounding boxes to decide whether a new label overlaps an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Syncfusion.WinForms.SmithChart
{
    internal static class AxisUtils
    {
        #region Internal Methods

        /// <summary>
        /// Returns the radius of the circle that passes through both points and whose center lies
        /// straight above or below startPoint, which works out to (dx² + dy²) / (2·dy). Example:
        /// start (0,0) and end (4,2) give tangent1 2, tangent2 1, tangent3 -2, slope2 5 and r 5, so
        /// the radius is 5. The angle only flips the sign of the sine terms, and both choices reach
        /// the same magnitude.
        /// </summary>
        internal static float ArcRadius(PointF startPoint, PointF endPoint, float angle)
        {
            float tangent1, tangent2, tangent3, slope2, r, rad;
            float tangentSlopeAngle = angle > 180f ? (float)Math.PI / 2f : 3 * (float)Math.PI / 2f;
            tangent1 = (endPoint.X - startPoint.X) / 2;
            tangent2 = (endPoint.Y - startPoint.Y) / 2;
            tangent3 = (float)((Math.Cos(tangentSlopeAngle) * tangent2 - Math.Sin(tangentSlopeAngle) * tangent1) / (Math.Cos(tangentSlopeAngle) * tangent1 + Math.Sin(tangentSlopeAngle) * tangent2));
            slope2 = (float)((tangent2 - tangent1 * tangent3) / Math.Sin(tangentSlopeAngle));
            r = (float)(startPoint.Y + Math.Sin(tangentSlopeAngle) * slope2);
            // r is the Y of the center, so the radius is its vertical distance from startPoint.
            rad = Math.Abs(startPoint.Y - r);

            return rad;
        }

        internal static float CircleXYRadianValue(float centerX, float centerY, float outterX, float outterY)
        {
            // Atan2 returns values in (-π, π], and negative results are shifted by 2π, so the
            // result is always in [0, 2π). Example: a point directly above the center on screen
            // (dx 0, dy -1) gives -π/2, which is returned as 3π/2.
            float radian = (float)Math.Atan2(outterY - centerY, outterX - centerX);
            radian = radian < 0 ? radian + 2 * (float)Math.PI : radian;
            return radian;
        }

        /// <summary>
        /// Tests checkLabel only against the first count entries, or against all of them if the
        /// list is shorter. A count of zero or less returns false.
        /// </summary>
        internal static bool IsIntersectWithLabelCollections(List<LabelRegion> labelCollection, LabelRegion checkLabel, int count)
        {
            var labelCount = labelCollection.Count;
            for (int index = 0; index < labelCount && index < count; index++)
            {
                var label = labelCollection[index];
                // Labels with null or empty text are skipped, so they never block a later label.
                if (!string.IsNullOrEmpty(label.Label.Text) &&
                    AxisUtils.IsIntersectRectangle(label, checkLabel))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Edges are inclusive, so boxes that only touch count as intersecting. Both boxes must
        /// have Left ≤ Right and Top ≤ Bottom.
        /// </summary>
        internal static bool IsIntersectRectangle(LabelRegion rectangle1, LabelRegion rectangle2)
        {
            return (rectangle1.Left <= rectangle2.Right && rectangle2.Left <= rectangle1.Right &&
                    rectangle1.Top <= rectangle2.Bottom && rectangle2.Top <= rectangle1.Bottom);
        }

        /// <summary>
        /// Angle is in degrees. Example: center (100,100), angle 90 and r 50 give (100,150),
        /// directly below the center on screen.
        /// </summary>
        internal static PointF CirclePointPosition(float cx, float cy, float angle, float r)
        {
            float x, y;
            float rad = (float)(angle * (Math.PI / 180.0));
            x = (float)(cx + r * (Math.Cos(rad)));
            y = (float)(cy + r * (Math.Sin(rad)));

            return new PointF(x, y);
        }


        /// <summary>
        /// Moves an anchor point on the circle to the label's top-left corner for text placed
        /// inside the circle. The offsets are fractions of the text size chosen by angle band in
        /// degrees, and the first matching branch wins. Angles that match no branch, such as
        /// negative ones, return the position unchanged. Example: angle 45 with text 40×10 at
        /// (200,100) moves 60 left and 5 up, giving (140,95).
        /// </summary>
        internal static PointF SetLabelsInsidePosition(float angle, PointF position, SizeF textSize)
        {
            float x = position.X;
            float y = position.Y;

            // The exact angles are tested before the ranges around them.
            if (angle == 0 || angle == 360)
            {
                x -= textSize.Width;
                y -= textSize.Height / 2;
            }
            else if (angle == 90)
            {
                x -= textSize.Width;
                y -= textSize.Height;
            }
            else if (angle == 180)
            {
                y -= textSize.Height;
            }
            else if (angle > 0 && angle <= 20)
            {
                x -= textSize.Width;
            }
            else if (angle > 20 && angle <= 60)
            {
                x -= textSize.Width + textSize.Width / 2;
                y -= textSize.Height / 2;
            }
            else if (angle > 60 && angle < 90)
            {
                x -= textSize.Width + textSize.Width / 4;
                y -= textSize.Height;
            }
            else if (angle > 90 && angle <= 135)
            {
                x -= textSize.Width / 2;
                y -= textSize.Height;
            }
            else if (angle > 135 && angle <= 150)
            {
                x += textSize.Width / 3;
                y -= textSize.Height / 2;
            }
            else if (angle > 150 && angle < 180)
            {
                x += textSize.Width / 4;
                y -= textSize.Height / 2;
            }
            else if (angle > 180 && angle <= 210)
            {
                x += textSize.Width / 4;
                y -= textSize.Height / 2;
            }
            else if (angle > 210 && angle < 240)
            {
                y -= textSize.Height / 3;
            }
            else if (angle > 225 && angle < 270)
            {
                y -= textSize.Height / 4;
            }
            else if (angle > 270 && angle <= 300)
            {
                x -= textSize.Width + textSize.Width / 4;
                y -= textSize.Height / 4;
            }
            else if (angle > 300 && angle <= 330)
            {
                x -= textSize.Width + textSize.Width / 3;
                y -= textSize.Height / 4;
            }
            else if (angle > 330 && angle <= 340)
            {
                x -= textSize.Width + textSize.Width / 2;
                y -= textSize.Height / 2;
            }
            else if (angle > 340)
            {
                x -= textSize.Width;
                y -= textSize.Height;
            }

            return new PointF(x, y);
        }

        /// <summary>
        /// Counterpart of SetLabelsInsidePosition that pushes text away from the circle. Only 180
        /// and 360 add a fixed 5-pixel gap instead of a size fraction. Example: angle 180 with text
        /// 30×12 at (50,80) gives (15,74).
        /// </summary>
        internal static PointF SetLabelsOutsidePosition(float angle, PointF position, SizeF textSize)
        {
            float x = position.X;
            float y = position.Y;

            // 90 is caught here, so the later 60–90 branch only receives angles below 90.
            if (angle == 90)
            {
                x -= textSize.Width / 2;
            }
            else if (angle == 180)
            {
                x -= textSize.Width + 5;
                y -= textSize.Height / 2;
            }
            else if (angle == 270)
            {
                x -= textSize.Width / 2;
                y -= textSize.Height;
            }
            else if (angle == 360)
            {
                x += 5;
                y -= textSize.Height / 2;
            }
            else if (angle > 0 && angle <= 30)
            {
                x += textSize.Width / 4;
                y -= textSize.Height / 2;
            }
            else if (angle > 30 && angle <= 60)
            {
                x += textSize.Width / 3;
                y -= textSize.Height / 2;
            }
            else if (angle > 60 && angle <= 90)
            {
                x -= textSize.Width / 2;
            }
            else if (angle > 90 && angle <= 135)
            {
                x -= textSize.Width;
            }
            else if (angle > 135 && angle <= 180)
            {
                x -= textSize.Width + textSize.Width / 4;
                y -= textSize.Height / 2;
            }
            else if (angle > 180 && angle <= 210)
            {
                x -= textSize.Width + textSize.Width / 4;
                y -= textSize.Height / 2;
            }
            else if (angle > 210 && angle <= 270)
            {
                x -= textSize.Width;
                y -= textSize.Height;
            }
            else if (angle > 270 && angle <= 340)
            {
                // For angles above 270 up to 340, only the height is subtracted, so the text
                // starts at the anchor's X and sits above it.
                y -= textSize.Height;
            }
            else if (angle > 340)
            {
                y -= textSize.Height / 2;
                x += textSize.Width / 3;
            }

            return new PointF(x, y);
        }
        #endregion
    }
}
