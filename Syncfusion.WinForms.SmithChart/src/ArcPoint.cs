/*
 * Holds a gridline arc's start point, end point and size.
 */
using System.Drawing;

namespace Syncfusion.WinForms.SmithChart
{
    internal class ArcPoint
    {
        internal PointF StartPoint { get; set; }

        internal PointF EndPoint { get; set; }

        internal SizeF Size { get; set; }

    }

}
