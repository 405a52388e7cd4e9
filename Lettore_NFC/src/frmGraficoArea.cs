/*
 * MidNight dimming profile, embedded by Form1 in pnl_Midnight_Grafico. Form1 fills the times
 * (minutes) and the levels (%), then calls SetDataSource, SetTableDatasource, RefreshChart and
 * Refresh_OFFSET. The six levels follow the columns of the "Midnight Steps" group: B3, B2, B1 up to
 * midnight, A1, A2, A3 after it. Astro mode: T0 is switch-on at sunset, TMD the middle of the
 * night, T1/T2 are minutes before midnight, T3/T4 minutes after it, T5 the night length. Time
 * based mode: T1..T4 (and T5, when set) are minutes from switch-on and A3 (kept at 0 by Form1)
 * is the level after T5. Every change of level is a ramp of the midnight fade time. X values are
 * OLE dates from today 00:00 = switch-on, as CustomGalderexRender draws the midnight line at
 * today + MidnightOffset minutes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Chart;

namespace Lettore_NFC
{
    public partial class frmGraficoArea : Form
    {
        public decimal dec_T0, dec_T1, dec_T2, dec_T3, dec_T4, dec_T5, dec_TMD;
        public decimal dec_A1, dec_A2, dec_A3, dec_B1, dec_B2, dec_B3;
        public decimal dec_Midnight_FadeTime_Sec;
        public bool bool_Time_Based;

        private DataTable DT_Midnight;
        private CustomGalderexRender render_Midnight;

        public frmGraficoArea()
        {
            InitializeComponent();
            InitializeChartData();
        }

        public void InitializeChartData()
        {
            chartControl1.Series.Clear();
            ChartSeries ser = new ChartSeries("MidNight", ChartSeriesType.Line);
            chartControl1.Series.Add(ser);
            ser.Style.Border.Color = Color.Transparent;
            ser.Style.Border.Width = 2;
            ser.Style.Symbol.Shape = ChartSymbolShape.Circle;
            ser.Style.Symbol.Size = new Size(7, 7);
            ser.Style.DisplayText = true;
            ser.Style.TextFormat = "{0}";
            render_Midnight = new CustomGalderexRender(ser);

            chartControl1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            chartControl1.ElementsSpacing = 0;
            chartControl1.ShowLegend = false;
            chartControl1.PrimaryYAxis.RangeType = ChartAxisRangeType.Set;
            chartControl1.PrimaryYAxis.Range = new MinMaxInfo(0, 110, 10);
            chartControl1.PrimaryYAxis.Title = "Output Level (%)";
            chartControl1.PrimaryXAxis.Title = "Time (from switch-on)";
            chartControl1.PrimaryXAxis.ValueType = ChartValueType.DateTime;
            chartControl1.PrimaryXAxis.DateTimeFormat = "HH:mm";
        }

        /// <summary>Builds the profile points (minutes from switch-on, level %) from the fields.</summary>
        public void SetDataSource()
        {
            decimal[] levels = { dec_B3, dec_B2, dec_B1, dec_A1, dec_A2, dec_A3 };
            decimal[] bounds;
            if (bool_Time_Based)
            {
                decimal end = dec_T5 > dec_T4 ? dec_T5 : dec_T4 + 60;
                bounds = new decimal[] { dec_T0, dec_T1, dec_T2, dec_T3, dec_T4, end, end + 60 };
                if (dec_T5 <= dec_T4)
                {
                    Array.Resize(ref bounds, 6);
                }
            }
            else
            {
                bounds = new decimal[] { dec_T0, dec_TMD - dec_T1, dec_TMD - dec_T2, dec_TMD, dec_TMD + dec_T3, dec_TMD + dec_T4, dec_T5 };
            }

            DT_Midnight = new DataTable("MidNight");
            DT_Midnight.Columns.Add("Minutes", typeof(decimal));
            DT_Midnight.Columns.Add("Time", typeof(string));
            DT_Midnight.Columns.Add("Level", typeof(decimal));

            for (int i = 0; i < bounds.Length - 1; i++)
            {
                decimal start = bounds[i];
                if (i > 0)
                {
                    start += Math.Min(dec_Midnight_FadeTime_Sec, Math.Max(0, (bounds[i + 1] - bounds[i]) / 2));
                }
                Add_Point(start, levels[i]);
                Add_Point(bounds[i + 1], levels[i]);
            }
            Add_Point(bounds[bounds.Length - 1], 0);
        }

        private void Add_Point(decimal dec_Minutes, decimal dec_Level)
        {
            TimeSpan ts = TimeSpan.FromMinutes((double)dec_Minutes);
            DT_Midnight.Rows.Add(dec_Minutes, (ts < TimeSpan.Zero ? "-" : "") + ts.Duration().ToString(@"hh\:mm"), dec_Level);
        }

        public void SetTableDatasource()
        {
            dgv_Points.DataSource = DT_Midnight;
            if (dgv_Points.Columns.Contains("Minutes"))
            {
                dgv_Points.Columns["Minutes"].Visible = false;
            }
        }

        public void RefreshChart()
        {
            if (DT_Midnight == null)
            {
                SetDataSource();
            }
            InitializeChartData();
            ChartSeries ser = chartControl1.Series[0];
            DateTime dt_Start = DateTime.Today;
            foreach (DataRow row in DT_Midnight.Rows)
            {
                ser.Points.Add(dt_Start.AddMinutes((double)(decimal)row["Minutes"]).ToOADate(), (double)(decimal)row["Level"]);
            }
            if (DT_Midnight.Rows.Count > 1)
            {
                double min = dt_Start.AddMinutes((double)(decimal)DT_Midnight.Rows[0]["Minutes"]).ToOADate();
                double max = dt_Start.AddMinutes((double)(decimal)DT_Midnight.Rows[DT_Midnight.Rows.Count - 1]["Minutes"]).ToOADate();
                if (max > min)
                {
                    chartControl1.PrimaryXAxis.RangeType = ChartAxisRangeType.Set;
                    chartControl1.PrimaryXAxis.Range = new MinMaxInfo(min, max, 1.0 / 24.0);
                }
            }
            chartControl1.Refresh();
        }

        /// <summary>Moves the midnight line of the renderer to TMD (minutes after switch-on).</summary>
        public void Refresh_OFFSET()
        {
            render_Midnight.MidnightOffset = Convert.ToInt32(dec_TMD);
            chartControl1.Redraw(true);
        }
    }
}
