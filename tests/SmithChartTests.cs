// Smith chart control (004): data, geometry, legend, tooltip, export and accessibility, driven
// through a CalroNex shown on a form (run under xvfb-run).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.WinForms.SmithChart;
using Xunit;

public class SmithChartTests
{
    /// <summary>
    /// Row type for the bound series. ResistanceMember and ReactanceMember name its two properties.
    /// </summary>
    class Load { public double R { get; set; } public double X { get; set; } }

    static CalroNex Show(RenderingMode mode, params ChartSeries[] series)
    {
        // The chart fills a fixed-size form at the screen origin. Refresh and DoEvents let layout
        // and painting finish, so point bounds and the accessibility tree are ready when this
        // returns.
        var chart = new CalroNex { Dock = DockStyle.Fill, Text = "Z", RenderingMode = mode };
        foreach (var s in series)
            chart.Series.Add(s);
        var form = new Form { Width = 640, Height = 520, StartPosition = FormStartPosition.Manual, Location = Point.Empty };
        form.Controls.Add(chart);
        form.Show();
        chart.Refresh();
        Application.DoEvents();
        return chart;
    }

    /// <summary>
    /// Values are read in pairs, resistance then reactance, so Series(1, 0.4, 2, -1) gives two
    /// points.
    /// </summary>
    static LineSeries Series(params double[] rx)
    {
        var s = new LineSeries { LegendText = "S", TooltipVisible = true };
        for (int i = 0; i < rx.Length; i += 2)
            s.Points.Add(rx[i], rx[i + 1]);
        return s;
    }

    // Centre of data point i of series s, in chart client pixels, read through accessibility.
    static PointF Pixel(CalroNex chart, int s, int i)
    {
        // Accessibility child 1 is the chart area, whose children are series and their children
        // points. The bounds come in screen coordinates and are converted to client coordinates.
        Rectangle b = chart.RectangleToClient(chart.AccessibilityObject.GetChild(1).GetChild(s).GetChild(i).Bounds);
        return new PointF(b.X + b.Width / 2f, b.Y + b.Height / 2f);
    }

    static void Close(CalroNex chart) => chart.FindForm().Close();

    [Fact]
    public void PointsAndBoundDataBecomeSeriesData()
    {
        var bound = new LineSeries { DataSource = new List<Load> { new Load { R = 1, X = 1 }, new Load { R = 2, X = -1 } }, ResistanceMember = "R", ReactanceMember = "X" };
        var chart = Show(RenderingMode.Impedance, Series(0.5, 0.5, 1, 0, 2, 2), bound);
        Assert.Equal(3, chart.Series[0].DataCount);
        Assert.Equal(2, chart.Series[1].DataCount);
        // The bound series has one point per list item, and the accessibility tree must report the
        // same two.
        Assert.Equal(2, chart.AccessibilityObject.GetChild(1).GetChild(1).GetChildCount());
        Close(chart);
    }

    [Theory]
    [InlineData(RenderingMode.Impedance)]
    [InlineData(RenderingMode.Admittance)]
    public void PointSitsAtItsReflectionCoefficient(RenderingMode mode)
    {
        // Point (1, 0) has Γ = 0 and sits at the centre. Point (0, 0) is the short circuit on the
        // rim, so its distance from the centre gives the radius in pixels.
        var chart = Show(mode, Series(1, 0, 0, 0, 1, 0.4, 0.5, -1));
        PointF centre = Pixel(chart, 0, 0), shorted = Pixel(chart, 0, 1);
        float radius = Math.Abs(centre.X - shorted.X);
        Assert.True(radius > 50);
        // In impedance mode the short lies at Γ = -1, left of centre. Admittance mirrors it to the
        // right.
        Assert.Equal(mode == RenderingMode.Impedance ? -radius : radius, shorted.X - centre.X, 1);
        foreach (var (index, r, x) in new[] { (2, 1.0, 0.4), (3, 0.5, -1.0) })
        {
            // Γ = (z - 1) / (z + 1) for impedance; Γ = (1 - y) / (1 + y) for admittance.
            double d = (r + 1) * (r + 1) + x * x;
            double re = (r * r + x * x - 1) / d, im = 2 * x / d;
            if (mode == RenderingMode.Admittance) { re = -re; im = -im; }
            PointF p = Pixel(chart, 0, index);
            Assert.InRange(p.X - centre.X - radius * re, -2, 2);
            // Screen Y grows downward, so a positive imaginary part lies above the centre and
            // radius·im is added back. The tolerance is two pixels.
            Assert.InRange(p.Y - centre.Y + radius * im, -2, 2);
        }
        Close(chart);
    }

    [Fact]
    public void LegendItemClickTogglesSeries()
    {
        var chart = Show(RenderingMode.Impedance, Series(1, 1));
        // ToggleSeriesVisible must be on first. The first LegendItem's protected OnMouseClick is
        // invoked by reflection, and each click flips the series' Visible.
        chart.Legend.ToggleSeriesVisible = true;
        Control item = Descendants(chart).First(c => c.GetType().Name == "LegendItem");
        MethodInfo click = item.GetType().GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
        click.Invoke(item, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
        Assert.False(chart.Series[0].Visible);
        click.Invoke(item, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
        Assert.True(chart.Series[0].Visible);
        Close(chart);
    }

    [Fact]
    public void HoveringAPointRaisesTooltipWithFormattedText()
    {
        var chart = Show(RenderingMode.Impedance, Series(1, 0.4));
        string text = null;
        chart.TooltipOpening += (s, e) => text = e.Text;
        PointF p = Pixel(chart, 0, 0);
        // The protected Control.OnMouseMove is invoked at the point's pixel centre, which raises
        // TooltipOpening with the formatted text.
        typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, (int)p.X, (int)p.Y, 0) });
        Assert.Equal("Resistance : 1" + Environment.NewLine + "Reactance : 0.4", text);
        Close(chart);
    }

    [Fact]
    public void SaveImageWritesThePicture()
    {
        var chart = Show(RenderingMode.Impedance, Series(1, 0.4, 2, -1));
        string file = Path.Combine(Path.GetTempPath(), "smith_" + Guid.NewGuid().ToString("N") + ".png");
        chart.SaveImage(file);
        using (var image = new Bitmap(file))
        {
            // The image has the chart's size. At least one pixel on the middle row differs from
            // the corner, so something was drawn.
            Assert.Equal(chart.Size, image.Size);
            Color corner = image.GetPixel(0, 0);
            Assert.Contains(Enumerable.Range(0, image.Width), x => image.GetPixel(x, image.Height / 2) != corner);
        }
        File.Delete(file);
        file = Path.ChangeExtension(file, ".BMP");   // the extension picks the format, in any case
        chart.SaveImage(file);
        // A BMP file begins with the bytes 'B' and 'M', which shows the upper-case extension still
        // chose BMP.
        Assert.Equal(new byte[] { (byte)'B', (byte)'M' }, File.ReadAllBytes(file).Take(2));
        File.Delete(file);
        Close(chart);
    }

    [Fact]
    public void AccessibilityListsLegendAreaTitleSeriesAndPoints()
    {
        var chart = Show(RenderingMode.Impedance, Series(1, 0.4, 2, -1), Series(0.5, 0.5));
        AccessibleObject root = chart.AccessibilityObject;
        // The root's children are legend, chart area and title, in that order. The area has one
        // child per series, the first series one per point, and the legend one per series.
        Assert.Equal(new[] { "Legend", "ChartArea", "ChartTitle" }, Enumerable.Range(0, 3).Select(i => root.GetChild(i).Name));
        Assert.Equal(2, root.GetChild(1).GetChildCount());
        Assert.Equal(new[] { "DataPoint0", "DataPoint1" }, Enumerable.Range(0, 2).Select(i => root.GetChild(1).GetChild(0).GetChild(i).Name));
        Assert.Equal(2, root.GetChild(0).GetChildCount());
        Close(chart);
    }

    static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
}
