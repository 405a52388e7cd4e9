/*
 * Holds a circle's center and radius together with an associated value and angle, all as floats.
 */
namespace Syncfusion.WinForms.SmithChart
{
    internal class CirclePoint
    {
        internal float CenterX { get; set; }

        internal float CenterY { get; set; }

        internal float Radius { get; set; }

        internal float Value { get; set; }

        internal float Angle { get; set; }

    }

}
