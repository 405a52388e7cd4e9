/*
 * Carries the layout of one data label for a series point: its position, size, visibility, owning
 * point and connector settings, which DataLabel fills and reads.
 */
namespace Syncfusion.WinForms.SmithChart
{
    using System.Drawing;
    using System.Windows.Forms;

    public class DataLabelRegion
    {        
        public DataLabelRegion() { }        
        internal bool NewConnectorFlag { get; set; }
        internal float X { get; set; }
        internal float Y { get; set; }
        internal float ActualX { get; set; }
        internal float ActualY { get; set; }
        internal PointF Location { get; set; }
        internal float Width { get; set; }
        internal float Height { get; set; }
        internal int PointIndex { get; set; }
        internal bool IsVisible { get; set; }
        internal bool ConnectorFlag { get; set; }
        /// <summary>
        /// Matched against names such as "top" or "leftBottom" by DataLabel.ConnectorLinePosition.
        /// </summary>
        internal string Position { get; set; }
        internal Label Label { get; set; }
    }
}
