/*
 * Lets the user edit two multi-point curves in the frmCLO3 chart dialog and copies the result back
 * into the form's NumericUpDown controls. Each click handler reads its controls into a "CLO"
 * DataTable with one row per point, sets the dialog's point count, type string and axis bounds,
 * wraps the table in a DataSet and shows the dialog modally. Only on an OK result are the table
 * rows read back by position, with times truncated to whole thousands. Any exception closes and
 * clears Program.prg_f_Bar before showing the error text. The EnabledChanged handlers colour the
 * two chart buttons to match their enabled state.
 */
using NORTAVIO.Core;
using System;
using System.Data;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using DataSet = System.Data.DataSet;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Lettore_NFC
{

    public partial class Form1 : System.Windows.Forms.Form, INotificationListener
    {



        /// <summary>
        /// Builds the 20-point table from the *_TCI controls, opens the chart and writes the edited
        /// points back. The dialog is only reachable while chk_CLO_Status_TCI is checked.
        /// </summary>
        private void btn_CLO_Chart_Click(object sender, EventArgs e)
        {
            // A cleared checkbox stops the handler here with a warning, so no dialog or table is
            // created and no control changes.
            if (chk_CLO_Status_TCI.Checked == false)
            {
                MessageBox.Show("The CLO function is deactivated. First activate the CLO function to access the graph", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // A new dialog instance is created on every click, so no chart state carries over
                // from earlier edits except through the controls themselves.
                frmCLO3 newFrm = new frmCLO3();
                // The column order (time, level, mA) matters, because the write-back below reads
                // columns by index 0 and 1, not by name.
                newFrm._tblSource = new DataTable("CLO");
                newFrm._tblSource.Columns.Add("OperationTime", typeof(double));
                newFrm._tblSource.Columns.Add("OutputLevel", typeof(double));
                // Only this 20-point table has an mA column. Each row's value comes from
                // CLO_mA_Control_Single, called with that row's percent value.
                newFrm._tblSource.Columns.Add("mA", typeof(decimal));
                // Each NumericUpDown.Value is a decimal. The DataTable converts it to the double
                // type of the OperationTime and OutputLevel columns as the row is added. Row order
                // here fixes the index each point is read back from.
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_01_TCI.Value, numericUpDown_CLO_Perc_01_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_01_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_02_TCI.Value, numericUpDown_CLO_Perc_02_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_02_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_03_TCI.Value, numericUpDown_CLO_Perc_03_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_03_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_04_TCI.Value, numericUpDown_CLO_Perc_04_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_04_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_05_TCI.Value, numericUpDown_CLO_Perc_05_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_05_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_06_TCI.Value, numericUpDown_CLO_Perc_06_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_06_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_07_TCI.Value, numericUpDown_CLO_Perc_07_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_07_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_08_TCI.Value, numericUpDown_CLO_Perc_08_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_08_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_09_TCI.Value, numericUpDown_CLO_Perc_09_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_09_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_10_TCI.Value, numericUpDown_CLO_Perc_10_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_10_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_11_TCI.Value, numericUpDown_CLO_Perc_11_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_11_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_12_TCI.Value, numericUpDown_CLO_Perc_12_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_12_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_13_TCI.Value, numericUpDown_CLO_Perc_13_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_13_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_14_TCI.Value, numericUpDown_CLO_Perc_14_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_14_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_15_TCI.Value, numericUpDown_CLO_Perc_15_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_15_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_16_TCI.Value, numericUpDown_CLO_Perc_16_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_16_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_17_TCI.Value, numericUpDown_CLO_Perc_17_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_17_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_18_TCI.Value, numericUpDown_CLO_Perc_18_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_18_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_19_TCI.Value, numericUpDown_CLO_Perc_19_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_19_TCI.Value)) });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_20_TCI.Value, numericUpDown_CLO_Perc_20_TCI.Value, CLO_mA_Control_Single(Convert.ToDecimal(numericUpDown_CLO_Perc_20_TCI.Value)) });
                // numcaselle matches the 20 rows just added. The Signify handler passes 16 for its
                // 16 rows.
                newFrm.numcaselle = 20;
                newFrm.str_type_CLO = "EVDARIA";
                // dec_AOC carries either the sentinel -1 or the AOC value, so the dialog gets a
                // value in both cases.
                if (chk_AOC_01.Checked == false)
                {
                    // -1 stands for "AOC not enabled" while chk_AOC_01 is unchecked.
                    newFrm.dec_AOC = -1;
                }
                else
                {
                    newFrm.dec_AOC = Convert.ToDecimal(numericUpDown_AOC_MSB.Value);
                }
                // The axis bounds are taken from the first and last points, which assumes the
                // points are entered in rising order.
                newFrm.minXCLO = Convert.ToDouble(numericUpDown_CLO_Time_01_TCI.Value);
                // The X maximum is padded by 1000 and the Y maximum by 1 past the last point. For
                // example, a last time of 20000 and a last level of 100 give bounds of 21000 and
                // 101.
                newFrm.MaxXCLO = Convert.ToDouble(numericUpDown_CLO_Time_20_TCI.Value + 1000);
                newFrm.minYCLO = Convert.ToDouble(numericUpDown_CLO_Perc_01_TCI.Value);
                newFrm.MaxYCLO = Convert.ToDouble(numericUpDown_CLO_Perc_20_TCI.Value + 1);
                // The table is also added to a new DataSet assigned to dsSource, so the dialog
                // gets the same table object through both fields. Edits to either one show up in
                // _tblSource, which is read below.
                newFrm.dsSource = new DataSet();
                newFrm.dsSource.Tables.Add(newFrm._tblSource);
                // ShowDialog blocks until the dialog closes. The table is read only afterwards, so
                // the reads see the final edited values.
                newFrm.ShowDialog();
                newFrm.Dispose();
                // Cancelling or closing without OK returns here, so none of the controls change.
                if (newFrm.DialogResult != System.Windows.Forms.DialogResult.OK)
                    return;
                // The time is rounded to the nearest int, divided by 1000 with integer division,
                // then multiplied by 1000. For example, 12345.6 becomes 12346, then 12, then
                // 12000, so times are truncated down to whole thousands. A value outside the
                // control's Minimum/Maximum makes the Value setter throw, which the catch below
                // reports.
                numericUpDown_CLO_Time_01_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[0][0]) / 1000) * 1000;
                // The level is copied as a decimal with no rounding. If a later row throws, the
                // rows already written keep their new values, so an error can leave the controls
                // partly updated.
                numericUpDown_CLO_Perc_01_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[0][1]);

                numericUpDown_CLO_Time_02_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[1][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_02_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[1][1]);

                numericUpDown_CLO_Time_03_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[2][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_03_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[2][1]);

                numericUpDown_CLO_Time_04_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[3][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_04_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[3][1]);

                numericUpDown_CLO_Time_05_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[4][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_05_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[4][1]);

                numericUpDown_CLO_Time_06_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[5][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_06_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[5][1]);

                numericUpDown_CLO_Time_07_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[6][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_07_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[6][1]);

                numericUpDown_CLO_Time_08_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[7][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_08_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[7][1]);

                numericUpDown_CLO_Time_09_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[8][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_09_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[8][1]);

                numericUpDown_CLO_Time_10_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[9][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_10_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[9][1]);

                numericUpDown_CLO_Time_11_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[10][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_11_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[10][1]);

                numericUpDown_CLO_Time_12_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[11][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_12_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[11][1]);

                numericUpDown_CLO_Time_13_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[12][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_13_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[12][1]);

                numericUpDown_CLO_Time_14_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[13][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_14_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[13][1]);

                numericUpDown_CLO_Time_15_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[14][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_15_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[14][1]);

                numericUpDown_CLO_Time_16_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[15][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_16_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[15][1]);

                numericUpDown_CLO_Time_17_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[16][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_17_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[16][1]);

                numericUpDown_CLO_Time_18_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[17][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_18_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[17][1]);

                numericUpDown_CLO_Time_19_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[18][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_19_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[18][1]);

                // Row index 19 is the last of the 20 rows added above. If the table held fewer
                // rows, this indexing would throw and the catch below would report it.
                numericUpDown_CLO_Time_20_TCI.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[19][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_20_TCI.Value = Convert.ToDecimal(newFrm._tblSource.Rows[19][1]);
            }
            catch (System.Exception ex)
            {

                // Cleanup of the shared Program.prg_f_Bar is wrapped in its own empty catch, so a
                // failure while closing it cannot stop the error message below from being shown.
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    // The field is cleared even when Close was not called, so later code sees null
                    // after any error in this handler.
                    Program.prg_f_Bar = null;
                }
                catch
                {
                }
                // Only the exception's message text is shown to the user.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gives the button a white background when it is disabled and a crimson one when it is
        /// enabled, so its look follows each change of Enabled.
        /// </summary>
        private void btn_CLO_Chart_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_CLO_Chart.Enabled == false)
            {
                btn_CLO_Chart.BackColor = System.Drawing.Color.White;
            }
            else
            {
                btn_CLO_Chart.BackColor = System.Drawing.Color.Crimson;
            }
            // DoEvents processes pending window messages right away, so the colour change is
            // painted before control returns to the code that toggled Enabled.
            System.Windows.Forms.Application.DoEvents();
        }



        /// <summary>
        /// Does the same colour switching as the handler above, for the 16-point chart button.
        /// </summary>
        private void btn_CLO_Chart_Signify_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_CLO_Chart_Signify.Enabled == false)
            {
                btn_CLO_Chart_Signify.BackColor = System.Drawing.Color.White;
            }
            else
            {
                btn_CLO_Chart_Signify.BackColor = System.Drawing.Color.Crimson;
            }
            // Pumps pending messages so the new background is painted at once.
            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// Opens the same dialog for the 16 controls without the _TCI suffix. Unlike the 20-point
        /// handler, no checkbox gates it and no AOC value is passed.
        /// </summary>
        private void btn_CLO_Chart_Signify_Click(object sender, EventArgs e)
        {
            try
            {
                // This is a separate instance and table from the 20-point handler, so the two
                // curves never share rows.
                frmCLO3 newFrm = new frmCLO3();
                newFrm._tblSource = new DataTable("CLO");
                newFrm._tblSource.Columns.Add("OperationTime", typeof(double));
                // This table has only the time and level columns, with no mA column. The
                // write-back still reads columns 0 and 1.
                newFrm._tblSource.Columns.Add("OutputLevel", typeof(double));
                // Rows are added in control order 01 to 16, so row i later maps back to control
                // i+1.
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_01.Value, numericUpDown_CLO_Perc_01.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_02.Value, numericUpDown_CLO_Perc_02.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_03.Value, numericUpDown_CLO_Perc_03.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_04.Value, numericUpDown_CLO_Perc_04.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_05.Value, numericUpDown_CLO_Perc_05.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_06.Value, numericUpDown_CLO_Perc_06.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_07.Value, numericUpDown_CLO_Perc_07.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_08.Value, numericUpDown_CLO_Perc_08.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_09.Value, numericUpDown_CLO_Perc_09.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_10.Value, numericUpDown_CLO_Perc_10.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_11.Value, numericUpDown_CLO_Perc_11.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_12.Value, numericUpDown_CLO_Perc_12.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_13.Value, numericUpDown_CLO_Perc_13.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_14.Value, numericUpDown_CLO_Perc_14.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_15.Value, numericUpDown_CLO_Perc_15.Value });
                newFrm._tblSource.Rows.Add(new object[] { numericUpDown_CLO_Time_16.Value, numericUpDown_CLO_Perc_16.Value });
                // numcaselle is 16 to match the 16 rows added above.
                newFrm.numcaselle = 16;
                // This type string is the only dialog setting here besides the count and the
                // bounds. dec_AOC is left at whatever default frmCLO3 gives it.
                newFrm.str_type_CLO = "Philips";
                // The bounds here use the first and last points with no padding, unlike the +1000
                // and +1 added in the 20-point handler.
                newFrm.minXCLO = Convert.ToDouble(numericUpDown_CLO_Time_01.Value);
                newFrm.MaxXCLO = Convert.ToDouble(numericUpDown_CLO_Time_16.Value);
                newFrm.minYCLO = Convert.ToDouble(numericUpDown_CLO_Perc_01.Value);
                newFrm.MaxYCLO = Convert.ToDouble(numericUpDown_CLO_Perc_16.Value);
                // As above, the DataSet holds the same table object that is read back after the
                // dialog closes.
                newFrm.dsSource = new DataSet();
                newFrm.dsSource.Tables.Add(newFrm._tblSource);
                // The dialog is modal. The rows are read only after it closes and only if the
                // result is OK.
                newFrm.ShowDialog();
                newFrm.Dispose();
                // Any result other than OK leaves all 16 controls unchanged.
                if (newFrm.DialogResult != System.Windows.Forms.DialogResult.OK)
                    return;
                // Uses the same truncation to whole thousands as the 20-point handler. For
                // example, 999.4 rounds to 999, integer division gives 0, and the stored time is
                // 0.
                numericUpDown_CLO_Time_01.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[0][0]) / 1000) * 1000;
                // The level is copied directly as a decimal. A value outside the control's range
                // throws, and the catch below reports it.
                numericUpDown_CLO_Perc_01.Value = Convert.ToDecimal(newFrm._tblSource.Rows[0][1]);

                numericUpDown_CLO_Time_02.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[1][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_02.Value = Convert.ToDecimal(newFrm._tblSource.Rows[1][1]);

                numericUpDown_CLO_Time_03.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[2][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_03.Value = Convert.ToDecimal(newFrm._tblSource.Rows[2][1]);

                numericUpDown_CLO_Time_04.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[3][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_04.Value = Convert.ToDecimal(newFrm._tblSource.Rows[3][1]);

                numericUpDown_CLO_Time_05.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[4][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_05.Value = Convert.ToDecimal(newFrm._tblSource.Rows[4][1]);

                numericUpDown_CLO_Time_06.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[5][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_06.Value = Convert.ToDecimal(newFrm._tblSource.Rows[5][1]);

                numericUpDown_CLO_Time_07.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[6][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_07.Value = Convert.ToDecimal(newFrm._tblSource.Rows[6][1]);

                numericUpDown_CLO_Time_08.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[7][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_08.Value = Convert.ToDecimal(newFrm._tblSource.Rows[7][1]);

                numericUpDown_CLO_Time_09.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[8][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_09.Value = Convert.ToDecimal(newFrm._tblSource.Rows[8][1]);

                numericUpDown_CLO_Time_10.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[9][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_10.Value = Convert.ToDecimal(newFrm._tblSource.Rows[9][1]);

                numericUpDown_CLO_Time_11.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[10][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_11.Value = Convert.ToDecimal(newFrm._tblSource.Rows[10][1]);

                numericUpDown_CLO_Time_12.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[11][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_12.Value = Convert.ToDecimal(newFrm._tblSource.Rows[11][1]);

                numericUpDown_CLO_Time_13.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[12][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_13.Value = Convert.ToDecimal(newFrm._tblSource.Rows[12][1]);

                numericUpDown_CLO_Time_14.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[13][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_14.Value = Convert.ToDecimal(newFrm._tblSource.Rows[13][1]);

                numericUpDown_CLO_Time_15.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[14][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_15.Value = Convert.ToDecimal(newFrm._tblSource.Rows[14][1]);

                // Row index 15 is the last of the 16 rows. Any earlier rows already written keep
                // their values if this line throws.
                numericUpDown_CLO_Time_16.Value = Convert.ToInt32(Convert.ToInt32(newFrm._tblSource.Rows[15][0]) / 1000) * 1000;
                numericUpDown_CLO_Perc_16.Value = Convert.ToDecimal(newFrm._tblSource.Rows[15][1]);
            }
            catch (System.Exception ex)
            {

                // This catch is the same as in the 20-point handler: it closes and clears
                // Program.prg_f_Bar and ignores any error from that.
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                }
                catch
                {
                }
                // The user sees only the message text, and the controls keep whatever values had
                // already been written.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
