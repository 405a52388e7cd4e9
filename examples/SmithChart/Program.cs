// Shortest use of the Smith chart control: one impedance chart with two series of
// (resistance, reactance) points, normalised to the line impedance.
using System;
using System.Windows.Forms;
using Syncfusion.WinForms.SmithChart;

static class Program
{
    [STAThread]
    static void Main()
    {
        var chart = new CalroNex { Dock = DockStyle.Fill, Text = "Impedance" };

        var load = new LineSeries { LegendText = "Load", MarkerVisible = true, TooltipVisible = true };
        double[] r = { 0, 0.5, 1, 2, 5 }, x = { 0.05, 0.2, 0.4, 0.5, -1 };
        for (int i = 0; i < r.Length; i++)
            load.Points.Add(r[i], x[i]);
        load.DataLabel.Visible = true;

        var antenna = new LineSeries { LegendText = "Antenna", MarkerVisible = true };
        for (double f = 0; f <= 1; f += 0.1)
            antenna.Points.Add(0.3 + f, -1.5 + 2.5 * f);

        chart.Series.Add(load);
        chart.Series.Add(antenna);

        var form = new Form { Text = "Smith chart", Width = 700, Height = 560 };
        form.Controls.Add(chart);
        Application.Run(form);
    }
}
