using System.Reflection;
using System.Windows.Forms;

namespace Syncfusion.WinForms.SmithChart
{
    public class LegendItemAccessibleObject : Control.ControlAccessibleObject
    {
        private CalroNex chart;

        private int index;

        public LegendItemAccessibleObject(CalroNex chart, int index)
            : base(chart)
        {
            this.chart = chart;
            this.index = index;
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
                return "LegendItem" + index;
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
                return "LegendItem" + index;
            }
        }

        public override System.Drawing.Rectangle Bounds
        {
            get
            {
                System.Drawing.Rectangle itemBounds = (this.chart.Legend.LegendControl.Controls[0] as FlowLayoutPanel).Controls[index].Bounds;
                System.Drawing.Rectangle itemScreenBounds = (this.chart.Legend.LegendControl.Controls[0] as FlowLayoutPanel).RectangleToScreen(itemBounds);
                return itemScreenBounds;
            }
        }
    }

    /// <summary>
    /// Provides a convenient static methods for standard operations.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Method to Check If mouse hover the item, then returns true or false value.
        /// </summary>
        /// <param name="rect">The rect.</param>
        /// <param name="mousePos">The mouse position.</param>
        /// <returns></returns>
        public static bool IsPointRegion(System.Drawing.RectangleF rect, System.Drawing.Point mousePos)
        {
            return (rect.X <= mousePos.X && mousePos.X <= rect.X + rect.Width && rect.Y <= mousePos.Y && mousePos.Y <= rect.Y + rect.Height);
        }

        /// <summary>
        /// Gets the color of a series segment.
        /// </summary>
        /// <param name="series">The chart series.</param>
        /// <param name="parameter">Index value</param>
        /// <returns>(<see cref="System.Drawing.Color"/>), the resulting color after performing color calculations</returns>
        public static System.Drawing.Color GetSegmentColor(ChartSeries series, object parameter)
        {
            if (series != null)
            {
                if (series.Interior != System.Drawing.Color.Empty)
                {
                    return series.Interior;
                }
                else if (series.ColorModel.Palette != ChartColorPalette.None)
                {
                    int index = int.Parse(parameter.ToString());
                    if (index != -1)
                    {
                        return series.ColorModel.GetColor(index);
                    }
                }
                else if (series.SmithChart != null && series.SmithChart.ColorModel.Palette != ChartColorPalette.None)
                {
                    int index = series.SmithChart.VisibleSeries.IndexOf(series);
                    return series.SmithChart.ColorModel.GetColor(index);
                }
            }

            return System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Gets a black or white brush that contrasts with the given color.
        /// </summary>
        /// <param name="color">Color instance</param>
        /// <returns>A black brush for light colors, otherwise a white brush</returns>
        public static System.Drawing.Brush GetLuminanceColor(System.Drawing.Color color)
        {
            return new System.Drawing.SolidBrush(System.Math.Sqrt(color.R * color.R * .241 + color.G * color.G * .691 + color.B * color.B * .068) >= 202 ? System.Drawing.Color.Black : System.Drawing.Color.White);
        }

        /// <summary>
        /// Returns the given size unchanged.
        /// </summary>
        /// <param name="size">SizeF instance</param>
        /// <returns>The given size</returns>
        public static System.Drawing.SizeF GetDpiSize(System.Drawing.SizeF size)
        {
            return size;
        }

        /// <summary>
        /// Method to Calculate an intersection point of two circles.
        /// </summary>
        /// <param name="x1">float value X axis</param>
        /// <param name="y1">float value Y axis</param>
        /// <param name="r1">radiuos value</param>
        /// <param name="x2">float value X axis</param>
        /// <param name="y2">float value Y axis</param>
        /// <param name="r2">radiuos value</param>
        /// <param name="isImpedence">Impedence value</param>
        /// <returns>The intersection point of the two circles, or an empty point if they do not intersect</returns>
        public static System.Drawing.PointF IntersectingCirclePoints(float x1, float y1, float r1, float x2, float y2, float r2, bool isImpedence)
        {
            float dx = x1 - x2;
            float dy = y1 - y2;
            float d = (float)System.Math.Sqrt(dx * dx + dy * dy);
            System.Drawing.PointF point = new System.Drawing.PointF();
            if (!(System.Math.Abs(r1 - r2) <= d) || !(d <= r1 + r2))
            {
                return point;
            }
            float d2 = d * d;
            float a = (r1 * r1 - r2 * r2) / (2 * d2);
            float num = r1 * r1 - r2 * r2;
            float num2 = (float)System.Math.Sqrt((2 * (r1 * r1 + r2 * r2)) / d2 - ((num * num) / (d2 * d2)) - 1);
            float delx = (x1 + x2) / 2.0f + a * (x2 - x1);
            float dely = num2 * (y2 - y1) / 2.0f;
            float intPosition1X = delx + dely;
            float intPosition2X = delx - dely;
            float delY = (y1 + y2) / 2.0f + a * (y2 - y1);
            float delX = num2 * (x1 - x2) / 2.0f;
            float intPosition1Y = delY + delX;
            float intPosition2Y = delY - delX;
            if (isImpedence)
            {
                if (intPosition2X < intPosition1X)
                {
                    point.X = intPosition2X;
                    point.Y = intPosition2Y;
                }
                else
                {
                    point.X = intPosition1X;
                    point.Y = intPosition1Y;
                }
            }
            else
            {
                if (intPosition1X > intPosition2X)
                {
                    point.X = intPosition1X;
                    point.Y = intPosition1Y;
                }
                else
                {
                    point.X = intPosition2X;
                    point.Y = intPosition2Y;
                }
            }

            return point;
        }

        /// <summary>
        /// Verifies whether the given data is invalid or not.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>
        /// True, if the data is valid or not nan. False, if the data is invalid or nan.
        /// </returns>
        public static bool IsValidItemData(object data)
        {
            return data != null && !double.IsNaN(System.Convert.ToDouble(data)) && !double.IsInfinity(System.Convert.ToDouble(data));
        }

        /// <summary>
        /// Used for getting the property value for a object.
        /// </summary>
        /// <param name="parentObj">the parent object used for getting value</param>
        /// <param name="actualPath">the property name to be used</param>
        /// <returns>actual obtained value</returns>
        public static object ReflectedObject(object parentObj, string actualPath)
        {
            IPropertyAccessor accessor = null;
            PropertyInfo info = GetPropertyInfo(parentObj, actualPath);

            if (info != null)
            {
                accessor = FastReflectionCaches.PropertyAccessorCache.Get(info);
            }

            if (accessor == null)
            {
                return null;
            }

            return accessor.GetValue(parentObj);
        }

        /// <summary>
        /// Used for getting the property value for a object.
        /// </summary>
        /// <param name="obj">the object value used for getting value</param>
        /// <param name="path">the property name to be used</param>
        /// <returns>Returns the actual property information</returns>
        public static PropertyInfo GetPropertyInfo(object obj, string path)
        {
            return ExtensionMethods.GetTypeInfo(obj.GetType()).GetDeclaredProperty(path);
        }
    }

    internal static class ExtensionMethods
    {
        internal static TypeInfo GetTypeInfo(this System.Type type)
        {
            return new TypeInfo(type);
        }
    }

    internal class TypeInfo
    {
        internal TypeInfo(System.Type type)
        {
            this.Type = type;
        }

        internal System.Type Type { get; set; }

        internal PropertyInfo GetDeclaredProperty(string name)
        {
            return this.Type.GetProperty(name);
        }
    }
}
