using System.CodeDom.Compiler;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;

namespace Syncfusion.WinForms.SmithChart
{
    /// <summary>
    /// Specifies the distance of the axis labels from the axis line.
    /// </summary>
    /// <value>
    /// <c>inside</c> places the tick labels inside the axis line.
    /// </value>
    /// <value>
    /// <c>outside</c> places the tick labels outside the axis line.
    /// </value>
    public enum LabelPlacement
    {
       /// <summary>
        /// places the value as inside in the tick labels
        /// </summary>
        Inside,

       /// <summary>
        /// places the value as outside in the tick labels
        /// </summary>
        Outside
    }

    /// <summary>
    ///  Defines the available color themes for SmithChart.
    /// </summary>
    /// <value>
    /// <c>None</c> Use this colour palette to customise chart series colour.
    /// </value>
    /// <value>
    /// <c>EarthTone</c> Use this colour palette to apply EarthTone style chart series colour.
    /// </value>
    /// <value>
    /// <c>Colorful</c> Use this colour palette to apply Colorful style chart series colour.
    /// </value>
    /// <value>
    /// <c>Nature</c> Use this colour palette to apply Nature style chart series colour.
    /// </value>
    /// <value>
    /// <c>Pastel</c> Use this colour palette to apply Pastel style chart series colour.
    /// </value>
    /// <value>
    /// <c>Triad</c> Use this colour palette to apply Triad style chart series colour.
    /// </value>
    /// <value>
    /// <c>WarmCold</c> Use this colour palette to apply WarmCold style chart series colour.
    /// </value>
    /// <value>
    /// <c>SkyBlueStyle</c> Use this colour palette to apply SkyBlueStyle style chart series colour.
    /// </value>
    /// <value>
    /// <c>Metro</c> Use this colour palette to apply Metro style chart series colour.
    /// </value>
    /// <value>
    ///<c>Custom</c> Use this colour palette to apply custom style chart series colours you specify in colour panel.
    ///</value>
    public enum ChartColorPalette
    {
        /// <summary>
        /// Use this colour palette to customise chart series colour.
        /// </summary>
        None,
        
        /// <summary>
        /// Earth colour palette.
        /// </summary>
        EarthTone,

        /// <summary>
        /// Use this colour palette to apply Colorful style chart series colour
        /// </summary>
        Colorful,

        /// <summary>
        /// /// Use this colour palette to apply Nature style chart series colour.
        /// </summary>
        Nature,

        /// <summary>
        /// Pastel colour palette.
        /// </summary>
        Pastel,

        /// <summary>
        /// Triad colour palette.
        /// </summary>
        Triad,

        /// <summary>
        /// Warm and cold colour palette
        /// </summary>
        WarmCold,

        /// <summary>
        /// Sky blue style colour palette.
        /// </summary>
        SkyBlueStyle,

        /// <summary>
        /// Metro style colour palette
        /// </summary>
        Metro,

        /// <summary>
        ///  Use this colour palette to apply custom style chart series colours you specify in colour panel
        /// </summary>
        Custom
    }

    /// <summary>
    /// Specifies the position at which an element is docked.
    /// </summary>
    public enum ChartDockPosition
    {
        /// <summary>
        /// Docked to the left.
        /// </summary>
        Left,

        /// <summary>
        /// Docked to the right.
        /// </summary>
        Right,

        /// <summary>
        /// Docked to the top.
        /// </summary>
        Top,

        /// <summary>
        /// Docked to the bottom.
        /// </summary>
        Bottom,

        /// <summary>
        /// Not docked; placed freely.
        /// </summary>
        Floating
    }

    /// <summary>
    /// Specifies the value whether the labels can be visible or hidden, in case the labels get overlapped.
    /// </summary>
    /// <value>
    /// <c>None</c> Displays the labels even in case of overlapping.
    /// </value>
    /// <value>
    /// <c>Hide</c> Hides the labels in case the labels get overlapped.
    /// </value>
    public enum LabelIntersectActions
    {
        /// <summary>
        /// label intersect none
        /// </summary>
        None, 

        /// <summary>
       /// label intersect hide
       /// </summary>
        Hide
    }

    /// <summary>
    /// Specifies the value whether the lables can be visible or hidden, in case the labels get overlapped
    /// </summary>
    /// <value>
    /// <c>impedance</c> For displaying a Z smith chart.
    /// </value>
    /// <value>
    /// <c>admittance</c> For displaying a Y smith chart.
    /// </value>
    public enum RenderingMode
    {
        /// <summary>
        /// specifies the impedence value for smith chart
        /// </summary>
        Impedance,

        /// <summary>
        /// specifies the Admittance value for smith chart
        /// </summary>
        Admittance
    }

    /// <summary>
    /// Defines the available icon shape for custom legend.
    /// </summary>
    /// <value>
    /// <c>Circle</c> Defines the available icon shape for custom legend.
    /// </value>
    /// <value>
    /// <c>Cross</c> Defines the available icon shape for custom legend.
    /// </value>
    /// <value>
    /// <c>Custom</c> Defines the available icon shape for custom legend.
    /// </value>
    /// <value>
    /// <c>Diamond</c> Defines the available icon shape for custom legend.
    /// </value>
    /// <value>
    /// <c>HorizontalLine</c> Defines the available icon shape for custom legend.
    /// </value>
    /// <value>
    /// <c>Pentagon</c> Defines the available icon shape for custom legend.
    /// </value>
    /// <value>
    /// <c>Rectangle</c> Defines the available icon shape for custom legend.
    /// </value>
    /// <value>
    /// <c>Triangle</c> Defines the available icon shape for custom legend.
    /// </value>
    public enum SmithChartLegendIconType
    {
       /// <summary>
        /// Defines the available icon shape for custom legend.
        /// </summary>
        Circle,

       /// <summary>
        /// Defines the available icon shape for custom legend.
        /// </summary>
        Cross,

       /// <summary>
        /// Defines the available icon shape for custom legend.
        /// </summary>
        Custom,

       /// <summary>
        /// Defines the available icon shape for custom legend.
        /// </summary>
        Diamond,

       /// <summary>
        /// Defines the available icon shape for custom legend.
        /// </summary>
        HorizontalLine,

       /// <summary>
        /// Defines the available icon shape for custom legend.
        /// </summary>
        Pentagon,

       /// <summary>
        /// Defines the available icon shape for custom legend.
        /// </summary>
        Rectangle,

       /// <summary>
        /// Defines the available icon shape for custom legend.
        /// </summary>
        Triangle
    }

    /// <summary>
    /// Options to specify the available chart marker including circle, cross, diamond, pentagon, rectangle, and triangle.
    /// </summary>
    /// <value>
    /// <c>circle</c> Specifies the marker shape as circle in series.Marker.
    /// </value>
    /// <value>
    /// <c>cross</c> Specifies the marker shape as cross in series.Marker.
    /// </value>
    /// <value>
    /// <c>diamond</c> Specifies the marker shape as diamond in series.Marker.
    /// </value>
    /// <value>
    /// <c>pentagon</c> Specifies the marker shape as pentagon in series.Marker.
    /// </value>
    /// <value>
    /// <c>rectangle</c> Specifies the marker shape as rectangle in series.Marker.
    /// </value>
    /// <value>
    /// <c>triangle</c> Specifies the marker shape as triangle in series.Marker.
    /// </value>
    public enum MarkerType
    {
        /// <summary>
        /// Specifies the marker shape as circle in series.Marker.
        /// </summary>
        Circle,

       /// <summary>
        /// Specifies the marker shape as cross in series.Marker.
        /// </summary>
        Cross,

       /// <summary>
        /// Specifies the marker shape as image in series.Marker.
        /// </summary>
        Image,

       /// <summary>
        /// Specifies the marker shape as diamond in series.Marker.
        /// </summary>
        Diamond,

       /// <summary>
        /// Specifies the marker shape as pentagon in series.Marker.
        /// </summary>
        Pentagon,

       /// <summary>
        /// Specifies the marker shape as plus in series.Marker.
        /// </summary>
        Plus,

       /// <summary>
        /// Specifies the marker shape as rectangle in series.Marker.
        /// </summary>
        Rectangle,

       /// <summary>
        /// Specifies the marker shape as triangle in series.Marker.
        /// </summary>
        Triangle
    }
}
