/*
 * Computes a table of output current against 1–10 V control voltage for the selected dimming curve
 * and draws it as a line chart. SetTensioneCorrente1_Source fills a DataTable kept in dsSource
 * from the control values, SetTableDatasource binds that same table to a hidden grid, and
 * InitializeChartData copies its rows into a new chart series. Every control handler ends in
 * RefreshTensioneCorrente, which rebuilds the table and then redraws the chart. The table must
 * therefore be filled before the chart reads it. The Current text box also sets the top of the
 * current axis.
 */
using Syncfusion.Windows.Forms.Chart;
using System;
using System.Data;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;


namespace Lettore_NFC
{
    public partial class frmTensioneCorrente : Form
    {

        public int numcaselle { get; set; } = 20;
        /// <summary>
        /// Holds the single "TensioneCorrente" table. It is reused and cleared on every rebuild, so
        /// the grid binding and later reads always see the same object.
        /// </summary>
        DataSet dsSource = new DataSet();

        BindingSource source = new BindingSource();
        public frmTensioneCorrente()
        {
            Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
            InitializeComponent();
            // The table is created before any value is read, so SetTableDatasource finds it here
            // even if the computation below fails.
            SetTensioneCorrente1_Source();
            SetTableDatasource();
        }

        /// <summary>
        /// Builds 50 points at 0.2 V steps (0.2 to 10.0 V, from MAxYTensioneCorrente / 0.2) for
        /// whichever curve radio button is checked. Any exception is swallowed, leaving the table
        /// cleared and holding only the rows added before the failure.
        /// </summary>
        private void SetTensioneCorrente1_Source()
        {
            try
            {
                DataTable dataTable1;
                if (!dsSource.Tables.Contains("TensioneCorrente"))
                {
                    dataTable1 = new DataTable("TensioneCorrente");
                    dataTable1.Columns.Add("Tensione", typeof(decimal));
                    dataTable1.Columns.Add("Corrente", typeof(decimal));
                    dsSource.Tables.Add(dataTable1);
                }
                else
                {
                    dataTable1 = dsSource.Tables["TensioneCorrente"];
                    dataTable1.Rows.Clear();
                }
                double Current = Convert.ToDouble(numericUpDown_Current.Text);
                double MinCV = Convert.ToDouble(numericUpDown_EDV_10_MinCV.Value);
                double MaxCV = Convert.ToDouble(numericUpDown_EDV_10_MaxCV.Value);
                double DimOffV = Convert.ToDouble(numericUpDown_EDV_10_DimOffVoltage.Value);
                // The slope is chosen so that 60 * (V - MinCV) / slope equals (V - MinCV) *
                // Current / (MaxCV - MinCV). The linear curve therefore reaches Current exactly at
                // MaxCV. For example, MinCV 1, MaxCV 7 and Current 600 give slope 6 / 10 = 0.6,
                // and 4.0 V gives 60 * 3 / 0.6 = 300 mA.
                double slope = (MaxCV - MinCV) / (Current / 60);
                double tensionecorrente = 0;
                double nummaxcurve = MAxYTensioneCorrente / 0.2;
                if (rb_EDV_10_DimmingCurveLinear.Checked == true)
                {
                    for (int i = 0; i < nummaxcurve; i += 1)
                    {
                        // The voltage is a running sum of 0.2, rounded to one decimal at each step, so the
                        // comparisons below use the same value that the table stores.
                        tensionecorrente = Math.Round(tensionecorrente + 0.2, 1);
                        double corrente = (60 * (tensionecorrente - MinCV) / slope);
                        if (corrente < 0) { corrente = 0; }
                        // The order of the clamps matters. At or below DimOffV the current is forced
                        // to 0, between DimOffV and MinCV it is held at the 8 mA floor, and the
                        // Current cap is applied last.
                        if (corrente < mincorrenteDimOff) { corrente = mincorrenteDimOff; }

                        if (tensionecorrente <= DimOffV) { corrente = 0; }
                        if (tensionecorrente > DimOffV && tensionecorrente <= MinCV) { corrente = mincorrenteDimOff; }
                        if (corrente > Current) { corrente = Current; }
                        object[] values = new object[] { Math.Round(tensionecorrente, 1), Math.Round(corrente, 0) };
                        dataTable1.Rows.Add(values);
                    }
                }

                if (rb_EDV_10_DimmingCurveLinearSoft.Checked == true)
                {
                    bool firstbend = true;
                    for (int i = 0; i < nummaxcurve; i += 1)
                    {
                        tensionecorrente = Math.Round(tensionecorrente + 0.2, 1);
                        // The factor is 50 instead of 60, so this line is 5/6 of the linear one.
                        // With the example values it gives 50 * 6 / 0.6 = 500 mA at 7 V and
                        // reaches the 600 mA cap only above MaxCV.
                        double corrente = (50 * (tensionecorrente - MinCV) / slope);
                        if (corrente < 0) { corrente = 0; }
                        if (corrente < mincorrenteDimOff) { corrente = mincorrenteDimOff; }
                        if (tensionecorrente > DimOffV && tensionecorrente <= MinCV) { corrente = mincorrenteDimOff; }
                        if (tensionecorrente <= DimOffV) { corrente = 0; }
                        // Runs only once, at the first point whose next step passes MinCV with a
                        // value above the floor. That point is raised to the midpoint between
                        // itself and the next step. With MinCV 1 and slope 0.6, the next value
                        // near 1.2 V is about 16.7, so the 8 mA point becomes about 12.3, which is
                        // stored as 12.
                        if (firstbend == true)
                        {
                            if (tensionecorrente + 0.2 > MinCV)
                            {
                                double corrente2 = (50 * ((tensionecorrente + 0.2) - MinCV) / slope);
                                if (corrente2 > mincorrenteDimOff)
                                {
                                    corrente = corrente + ((corrente2 - corrente) / 2);
                                    firstbend = false;
                                }
                            }
                        }
                        if (corrente > Current) { corrente = Current; }
                        object[] values = new object[] { Math.Round(tensionecorrente, 1), Math.Round(corrente, 0) };
                        dataTable1.Rows.Add(values);
                    }
                }
                if (rb_EDV_10_DimmingCurveEsponential.Checked == true)
                {
                    // The base is 1.25 plus the combo value divided by 10, so the default "2"
                    // gives 1.45. An empty combo leaves the base at 1.25.
                    double logarithMath = BaseEsponenziale;
                    if (cmb_EDV_10_DimmingCurveLogNum.Text != "")
                    {
                        logarithMath = logarithMath + Convert.ToDouble((Convert.ToDecimal(cmb_EDV_10_DimmingCurveLogNum.Text) / 10));
                    }
                    for (int i = 0; i < nummaxcurve; i += 1)
                    {
                        tensionecorrente = Math.Round(tensionecorrente + 0.2, 1);
                        // The current is 10 * base^V / slope. With base 1.45 and slope 0.6, 5 V
                        // gives about 107 mA and 10 V gives about 685 mA, which is capped at
                        // Current (600). Unlike the linear curves, there is no 8 mA floor above
                        // MinCV.
                        double corrente = 10 * Math.Pow(logarithMath, Convert.ToDouble(tensionecorrente)) / Convert.ToDouble(slope);
                        if (corrente < 0) { corrente = 0; }
                        if (tensionecorrente <= DimOffV) { corrente = 0; }
                        if (tensionecorrente > DimOffV && tensionecorrente <= MinCV) { corrente = mincorrenteDimOff; }
                        if (corrente > Current) { corrente = Current; }
                        object[] values = new object[] { Math.Round(tensionecorrente, 1), Math.Round(corrente, 0) };
                        dataTable1.Rows.Add(values);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebinds the same table to the grid. The designer leaves this grid hidden.
        /// </summary>
        private void SetTableDatasource()
        {
            DataTable dataTable = dsSource.Tables["TensioneCorrente"];
            source.DataSource = dataTable;
            dataGridView2.DataSource = source;
            dataGridView2.Refresh();
        }


        /// <summary>
        /// Creates a fresh line series from the current table rows on each call. Callers must clear
        /// the chart's series first, or the series pile up.
        /// </summary>
        protected void InitializeChartData()
        {
            ChartSeries TensioneCorrenteSeries = new ChartSeries("TensioneCorrente", ChartSeriesType.Line);
            TensioneCorrenteSeries.Text = TensioneCorrenteSeries.Name;
            DataTable dataTable2 = dsSource.Tables["TensioneCorrente"];
            for (int i = 0; i < dataTable2.Rows.Count; i++)
            {
                double tensione = Convert.ToDouble(dataTable2.Rows[i]["Tensione"]);
                double corrente = Convert.ToDouble(dataTable2.Rows[i]["Corrente"]);
                TensioneCorrenteSeries.Points.Add(tensione, corrente);
            }
            chartControl1.Series.Add(TensioneCorrenteSeries);
            TensioneCorrenteSeries.Style.Border.Color = Color.Transparent;
        }


        private void frmCLO3_Load(object sender, EventArgs e)
        {
            // On load the styles are applied first and then reapplied by RefreshTensioneCorrente,
            // once the rebuilt series exists.
            ApplyChartStyles(chartControl1);

            InitializeChartData();
            chartControl1.Dock = DockStyle.Fill;
            RefreshTensioneCorrente();
        }

        /// <summary>
        /// Indexes Series[0], so it must run after a series has been added. Where the same property
        /// is set twice, the later setting wins: symbols end up hidden and point labels off.
        /// </summary>
        private void ApplyChartStyles(ChartControl chart)
        {

            chart.Skins = Syncfusion.Windows.Forms.Chart.Skins.Grid;
            chart.BorderAppearance.SkinStyle = Syncfusion.Windows.Forms.Chart.ChartBorderSkinStyle.None;
            chart.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            chart.ChartArea.PrimaryXAxis.HidePartialLabels = true;
            chart.ElementsSpacing = 0;
            // RangeType Set makes the chart use the fixed ranges assigned below instead of fitting
            // the axes to the data.
            chart.PrimaryYAxis.RangeType = ChartAxisRangeType.Set;
            chart.PrimaryXAxis.RangeType = ChartAxisRangeType.Set;
            chart.Series[0].Style.Symbol.Shape = ChartSymbolShape.Square;
            chart.Series[0].Style.Symbol.Size = new Size(8, 8);
            chart.Series[0].Style.DisplayText = true;
            chart.Series[0].Style.TextFormat = "{0}";
            chart.Series[0].Style.TextOrientation = ChartTextOrientation.Horizontal;
            chart.Series[0].Style.Border.Width = 2;


            // The fields named Y set the voltage (X) axis from 1 to 10 in steps of 2. The current
            // (Y) axis runs from minxTensioneCorrente (0 unless set) up to the Current text value,
            // in steps of 100.
            chart.PrimaryXAxis.Range = new MinMaxInfo(minYTensioneCorrente, MAxYTensioneCorrente, StepYTensioneCorrente);
            chart.PrimaryYAxis.Range = new MinMaxInfo(minxTensioneCorrente, Convert.ToDouble(numericUpDown_Current.Text), StepXTensioneCorrente);

            chart.Text = "Function 1-10";

            chart.Series[0].Style.Symbol.Shape = ChartSymbolShape.None;
            chart.Series[0].Style.DisplayText = false;

            chart.PrimaryYAxis.Title = "Current [mA]";

            chart.PrimaryXAxis.Title = "Voltage [V]";

            chart.ShowLegend = false;

        }

        /// <summary>
        /// Clearing first, then adding the series, then styling it keeps Series[0] pointing at the
        /// new data.
        /// </summary>
        private void RefreshChart()
        {
            chartControl1.Series.Clear();
            SetTableDatasource();
            InitializeChartData();
            ApplyChartStyles(chartControl1);
            chartControl1.Refresh();
        }

        /// <summary>
        /// Keeps MinCV at or above DimOffV. Raising the value here fires this handler again, and
        /// the second pass finds the values equal. The trackbar holds tenths, so 1.7 V becomes 17.
        /// </summary>
        private void numericUpDown_EDV_10_MinCV_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDown_EDV_10_MinCV.Value < numericUpDown_EDV_10_DimOffVoltage.Value)
            {
                numericUpDown_EDV_10_MinCV.Value = numericUpDown_EDV_10_DimOffVoltage.Value;
            }
            trackBar_EDV_10_MinCV.Value = Convert.ToInt32(numericUpDown_EDV_10_MinCV.Value * 10);
            SetTensioneCorrente1_Source();
            RefreshChart();
        }

        private void trackBar_EDV_10_MinCV_Scroll(object sender, EventArgs e)
        {
            // Setting Value already raises ValueChanged when the value differs, and that handler
            // rebuilds the table. The two calls below repeat the rebuild.
            numericUpDown_EDV_10_MinCV.Value = (Convert.ToDecimal(trackBar_EDV_10_MinCV.Value) / 10);
            SetTensioneCorrente1_Source();
            RefreshChart();
        }

        private void numericUpDown_EDV_10_MaxCV_ValueChanged(object sender, EventArgs e)
        {

            // The MaxCV trackbar spans 70 to 100, matching 7.0 to 10.0 V.
            trackBar_EDV_10_MaxCV.Value = Convert.ToInt32(numericUpDown_EDV_10_MaxCV.Value * 10);
            RefreshTensioneCorrente();
        }

        private void trackBar_EDV_10_MaxCV_Scroll(object sender, EventArgs e)
        {
            numericUpDown_EDV_10_MaxCV.Value = (Convert.ToDecimal(trackBar_EDV_10_MaxCV.Value) / 10);

            RefreshTensioneCorrente();
        }

        private void numericUpDown_EDV_10_DimOffVoltage_ValueChanged(object sender, EventArgs e)
        {
            // When DimOffV rises above MinCV, MinCV is pushed up to match, and its own
            // ValueChanged also rebuilds the chart.
            if (numericUpDown_EDV_10_MinCV.Value < numericUpDown_EDV_10_DimOffVoltage.Value)
            {
                numericUpDown_EDV_10_MinCV.Value = numericUpDown_EDV_10_DimOffVoltage.Value;
            }
            trackBar_EDV_10_DimOffVoltage.Value = Convert.ToInt32(numericUpDown_EDV_10_DimOffVoltage.Value * 10);

            RefreshTensioneCorrente();
        }

        private void trackBar_EDV_10_DimOffVoltage_Scroll(object sender, EventArgs e)
        {
            numericUpDown_EDV_10_DimOffVoltage.Value = (Convert.ToDecimal(trackBar_EDV_10_DimOffVoltage.Value) / 10);
            RefreshTensioneCorrente();
        }

        private void trackBarCurrent_Scroll(object sender, EventArgs e)
        {

            RefreshTensioneCorrente();
        }

        /// <summary>
        /// CheckedChanged fires for both the button being cleared and the one being checked, so
        /// switching curves rebuilds twice. The combo is enabled and set to "2" only while the
        /// logarithmic curve is selected.
        /// </summary>
        private void rb_EDV_10_DimmingCurveEsponential_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_EDV_10_DimmingCurveEsponential.Checked == true)
            {
                cmb_EDV_10_DimmingCurveLogNum.Enabled = true;
                cmb_EDV_10_DimmingCurveLogNum.Text = "2";
            }
            else
            {
                cmb_EDV_10_DimmingCurveLogNum.Enabled = false;
                cmb_EDV_10_DimmingCurveLogNum.Text = "";
            }
            RefreshTensioneCorrente();
        }

        private void rb_EDV_10_DimmingCurveLinearSoft_CheckedChanged(object sender, EventArgs e)
        {
            RefreshTensioneCorrente();
        }

        private void rb_EDV_10_DimmingCurveLinear_CheckedChanged(object sender, EventArgs e)
        {
            RefreshTensioneCorrente();
        }

        private void cmb_EDV_10_DimmingCurveLogNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshTensioneCorrente();
        }



        private void RefreshTensioneCorrente()
        {
            SetTensioneCorrente1_Source();
            RefreshChart();
        }

        private void chartControl1_Click(object sender, EventArgs e)
        {

        }

        private double minXCLO;

        private double minxTensioneCorrente;


        private double minYCLO = 101.5;
        private double MaxYCLO = 130;
        private double StepYCLO = 1.5;

        private double MaxXCLO = 95000;
        private double StepXCLO = 15000;


        /// <summary>
        /// StepXTensioneCorrente is the 100 mA step of the current axis. The three fields below
        /// give the voltage axis as 1 to 10 V in steps of 2. MAxYTensioneCorrente also sets the
        /// number of computed points.
        /// </summary>
        private double StepXTensioneCorrente = 100;
        private double minYTensioneCorrente = 1;
        private double MAxYTensioneCorrente = 10;
        private double StepYTensioneCorrente = 2;

        /// <summary>
        /// Floor current in mA, applied between DimOffV and MinCV and, on the linear curves, to any
        /// positive value below it.
        /// </summary>
        private double mincorrenteDimOff = 8;

        /// <summary>
        /// Starting base of the logarithmic curve before the combo's tenths are added.
        /// </summary>
        private double BaseEsponenziale = 1.25;

        /// <summary>
        /// Only closes the form. When it is shown modally, the OK or Cancel result comes from the
        /// DialogResult that the designer sets on each button.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void trackBar_AOC_Scroll(object sender, EventArgs e)
        {

        }

        private void chk_AOC_01_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void pnl_AOC_Dipswitch_BackColorChanged(object sender, EventArgs e)
        {

        }

        private void pnl_AOC_BackColorChanged(object sender, EventArgs e)
        {

        }

        private void chk_AOC_DIPSWITCH_WRITE_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void numericUpDown_AOC_MSB_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A change to the read-only Current text rebuilds the curve and resets the top of the
        /// current axis.
        /// </summary>
        private void numericUpDown_Current_TextChanged(object sender, EventArgs e)
        {
            RefreshTensioneCorrente();
        }
    }
}
