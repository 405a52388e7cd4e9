/*
 * Exercises the options of Form1 and its editor forms through App helpers. The tests use these
 * helpers to read and set private members and program globals by name, call handlers by name, and
 * answer the dialogs an action opens. NewForm builds Form1 with its midnight chart embedded, and
 * Show runs its load through the start dialogs. WithFile and WithDialog answer file dialogs and
 * editor forms. The tests cover configuration save and reload, library filtering and FTP reload,
 * the log file, the CLO, 1-10 V and night editors, the info and ST25 panels, the property selector
 * and the linked function controls.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lettore_NFC;
using Xunit;

public class OptionsTests
{
    /// <summary>
    /// Flattens a control tree depth first. Each child comes before its own descendants, and the
    /// root itself is not included.
    /// </summary>
    static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    // Answers the open/save file dialog with a path typed into its file-name box; message boxes with OK.
    static System.Collections.Generic.List<string> WithFile(string path, Action action) =>
        App.AnswerDialogs(action, d =>
        {
            // The first editable (DropDown) ComboBox is taken as the file-name box. A dialog
            // without one, or without an AcceptButton, makes the callback return false, so this
            // callback does not answer it.
            ComboBox name = All(d).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null || d.AcceptButton == null) return false;
            name.Text = path; d.AcceptButton.PerformClick(); return true;
        });

    // Form1 as Form1_Load leaves it for the panels: the MidNight chart embedded.
    static Form1 NewForm()
    {
        Form1 f = App.NewForm1();
        var g = new frmGraficoArea();
        // The chart is stored in the private field before Form_To_Control embeds it. Code that
        // later reads f_Grafico_Midnight, such as the midnight chart test, then finds this same
        // instance.
        App.Set(f, "f_Grafico_Midnight", g);
        App.Call(f, "Form_To_Control", f, g);
        return f;
    }

    // Shows Form1 as the program does: Form1_Load asks WORKFLOW/COMPLETE (COMPLETE), then NFC/DALI (Cancel: stay).
    static void Show(Form1 f) => App.AnswerDialogs(f.Show, d =>
    {
        // Dialogs are matched by type and answered through a named button; any other dialog makes
        // the callback return false.
        if (d is frm_WorkFlow w) { App.Get<Button>(w, "btn_Complete").PerformClick(); return true; }
        if (d is frm_Config c) { App.Get<Button>(c, "btn_Exit").PerformClick(); return true; }
        return false;
    });

    /// <summary>
    /// Clicking the options button brings DS_Config up to date with the form, and the first row of
    /// its first table is returned. The round-trip test compares defaults, saved and loaded this
    /// way.
    /// </summary>
    static DataRow Config(Form1 f) { App.Click(f, "btn_Opt_Click"); return App.Get<DataSet>(f, "DS_Config").Tables[0].Rows[0]; }

    [Fact]
    public void SavedConfigLoadedBackRestoresEveryPanel()
    {
        // The management mode global is set to NFC before the form is built, so the form comes up
        // in that mode.
        App.Prog("str_Global_Management", "NFC");
        Form1 f = NewForm();
        DataRow defaults = Config(f);
        // every control/flag named by a column gets another value (the hidden DurationNight_1..4 follow
        // the shown duration through Midnight_Duration_Night_DIV, as after a tag read)
        int n = 0;
        // The changes run inside AnswerDialogs, so a dialog opened by a change handler is answered
        // instead of blocking the test.
        App.AnswerDialogs(() =>
        {
          foreach (DataColumn c in defaults.Table.Columns)
          {
            // A column name maps to a Form1 field after trimming and two substring replacements. A
            // name with no matching field gives null through ?. and the column is left unchanged.
            var fi = typeof(Form1).GetField(c.ColumnName.Trim().Replace("_EVDARIA", "_TCI").Replace("Philips", "Zentevik"), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            object ctl = c.ColumnName.Contains("DurationNight_") ? null : fi?.GetValue(f); n++;
            // n counts every column, so values vary with a column's position. Booleans and check
            // boxes are inverted and every third radio button is checked. A numeric box goes to
            // (n%5+2)/9 of its range: with range 0..90 and n=4 that is 90·6/9=60. A trackbar goes
            // to (n%7+1)/9 using integer division: with 0..100 and n=4, 500/9 gives 55. Combos
            // take index 1 and text boxes become "T" plus n.
            if (ctl is bool b) fi.SetValue(f, !b);
            else if (ctl is RadioButton rb) rb.Checked = n % 3 == 0;
            else if (ctl is CheckBox cb) cb.Checked = !cb.Checked;
            else if (ctl is NumericUpDown nu) nu.Value = Math.Round(nu.Minimum + (nu.Maximum - nu.Minimum) * (n % 5 + 2) / 9, nu.DecimalPlaces);
            else if (ctl is TrackBar tb) tb.Value = tb.Minimum + (tb.Maximum - tb.Minimum) * (n % 7 + 1) / 9;
            else if (ctl is ComboBox co && co.Items.Count > 1) co.SelectedIndex = 1;
            else if (ctl is TextBox tx) tx.Text = "T" + n;
          }
          // This runs after the loop, so the hidden per-part durations are recomputed from the
          // shown duration that was just set.
          App.Call(f, "Midnight_Duration_Night_DIV");
        });
        // The row taken after the changes is what the reload must reproduce.
        DataRow saved = Config(f);
        // A GUID in the name gives each run its own saved configuration file.
        string file = Path.Combine(Path.GetTempPath(), "cfg" + Guid.NewGuid().ToString("N") + ".xml");
        // Saving goes through the program's f_Config form. The dialog texts collected are used
        // only as the failure message if no file appears.
        var seen = WithFile(file, () => Program_f_Config().btn_SaveConfig_Click(null, EventArgs.Empty));
        Assert.True(File.Exists(file), string.Join(";", seen));
        // The first form is disposed, so the reload below starts from a new Form1 holding default
        // values.
        f.Dispose();

        Form1 g = NewForm();
        // As on the first form, the options button is clicked before the load.
        Config(g);
        // Loading fills frm_Config's DS_Config_Load. Options_Manage is then called on g to apply
        // it, and only after that does Config read the form back.
        WithFile(file, () => Program_f_Config().btn_LoadConfig_Click(null, EventArgs.Empty));
        Assert.NotNull(Program_f_Config().DS_Config_Load);
        App.Call(g, "Options_Manage", null, EventArgs.Empty);
        DataRow loaded = Config(g);
        // bol_* tab flags are stored only; the product code is the device's (read-only) info
        var diff = saved.Table.Columns.Cast<DataColumn>().Where(c => !c.ColumnName.StartsWith("bol_") && c.ColumnName != "txt_Info_Product_Code" && !Equals(saved[c], loaded[c.ColumnName])).Select(c => c.ColumnName + ":" + saved[c] + "->" + loaded[c.ColumnName] + "(" + defaults[c.ColumnName] + ")").ToList();
        Assert.True(diff.Count == 0, string.Join(", ", diff));
        g.Dispose(); File.Delete(file);
    }

    /// <summary>
    /// The program's f_Config global is read fresh on each call and cast to its form type.
    /// </summary>
    static frm_Config Program_f_Config() => (frm_Config)App.Prog("f_Config");

    [Fact]
    public void LibrariesFilterByKindAndTextAndReloadByFtp()
    {
        // the library folder is beside the running program (Application.StartupPath); made here if missing
        string cfg = Path.Combine(Application.StartupPath, "Config");
        // made records whether this test created the folder, so cleanup deletes the folder only in
        // that case and otherwise removes just the files it wrote.
        bool made = !Directory.Exists(cfg);
        Directory.CreateDirectory(cfg);
        // The suffix before .xml marks the kind. With chk_NFC cleared, the _N files are hidden and
        // A_D and C_F remain. With NFC shown, Dali hidden and a LIB search, B_N and C_F remain and
        // OTHER_N is filtered out by the text.
        foreach (string n in new[] { "LIB_A_D.xml", "LIB_B_N.xml", "LIB_C_F.xml", "OTHER_N.xml" }) File.WriteAllText(Path.Combine(cfg, n), "<DS_Config/>");
        string served = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ftp" + Guid.NewGuid().ToString("N"))).FullName;
        File.WriteAllText(Path.Combine(served, "FROM_FTP_N.xml"), "<DS_Config><x>1</x></DS_Config>");
        // Random().Next(20000) yields 0..19999, so the port falls in 20000..39999, which makes
        // clashes with another run unlikely.
        int port = 20000 + new Random().Next(20000);
        // A python3 FTP server runs as a child process serving the temp folder with a fixed user
        // and password. It is killed in finally.
        var ftp = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/usr/bin/python3",
            $"-m pyftpdlib -i 127.0.0.1 -p {port} -u lettore -P lettore -d {served}") { UseShellExecute = false, RedirectStandardError = true });
        var l = new frm_Libraries();
        try
        {
            App.AnswerDialogs(l.Show);                 // (the paths use "\\": Mono needs MONO_IOMAP=all)
            ListBox lst = App.Get<ListBox>(l, "lst_Files");
            // Only names containing an underscore are kept, then sorted, so the comparison ignores
            // list order and any entries without one.
            Func<string> items = () => string.Join(",", lst.Items.Cast<string>().Where(x => x.Contains("_")).OrderBy(x => x));
            App.Get<CheckBox>(l, "chk_NFC").Checked = false;
            Assert.Equal("LIB_A_D.xml,LIB_C_F.xml", items());
            App.Get<CheckBox>(l, "chk_NFC").Checked = true;
            App.Get<CheckBox>(l, "chk_Dali").Checked = false;
            App.Get<TextBox>(l, "txt_Search").Text = "LIB";
            App.Call(l, "btn_Search_Click", null, EventArgs.Empty);
            Assert.Equal("LIB_B_N.xml,LIB_C_F.xml", items());

            System.Threading.Thread.Sleep(1500);   // server up
            // The program's FTP globals are pointed at the local server before the reload handler
            // runs.
            App.Prog("FTP_Uri", $"ftp://127.0.0.1:{port}/"); App.Prog("FTP_User", "lettore"); App.Prog("FTP_Password", "lettore");
            var seen = App.AnswerDialogs(() => App.Call(l, "btn_Reload_Libraries_Click", null, EventArgs.Empty));
            // The reload must both download into the Config folder and refresh the list, so the
            // file is checked in both places.
            Assert.True(File.Exists(Path.Combine(cfg, "FROM_FTP_N.xml")), string.Join(";", seen));
            Assert.Contains("FROM_FTP_N.xml", items());
        }
        finally
        {
            // Cleanup runs even when an assertion fails. It closes the form, stops the server, and
            // deletes the five library files and any folders made here.
            l.Close(); ftp.Kill();
            foreach (string n in new[] { "LIB_A_D.xml", "LIB_B_N.xml", "LIB_C_F.xml", "OTHER_N.xml", "FROM_FTP_N.xml" }) File.Delete(Path.Combine(cfg, n));
            if (made) Directory.Delete(cfg, true);
            Directory.Delete(served, true);
        }
    }

    [Fact]
    public void LogFileIsRememberedWrittenAsTheLogGrowsAndCleared()
    {
        // The chosen log path is remembered in Log_Path_File.txt inside Log_Folder, next to the
        // program.
        string folder = Path.Combine(Application.StartupPath, "Log_Folder");
        string log = Path.Combine(Path.GetTempPath(), "log" + Guid.NewGuid().ToString("N") + ".txt");
        Form1 f = NewForm();
        try
        {
            // The save-log button opens a save dialog, which is answered with the temporary path.
            WithFile(log, () => App.Click(f, "btn_Save_LOG_File_Click"));
            Assert.Equal(log, File.ReadAllText(Path.Combine(folder, "Log_Path_File.txt")));
            Assert.Equal(log, App.Get<TextBox>(f, "txt_Log_File").Text);
            TextBox data = App.Get<TextBox>(f, "textBox_Data");
            // Appending to the box writes to the file. After two appends the file equals the box
            // text exactly, including the line break between the lines.
            data.AppendText("first line" + Environment.NewLine);
            data.AppendText("second line");
            Assert.Equal(data.Text, File.ReadAllText(log));
            Form1 g = NewForm();                                    // the next start takes the remembered file
            Show(g);
            Assert.Equal(log, App.Get<TextBox>(g, "txt_Log_File").Text);
            g.Dispose();
            // CleanLog empties the box, and the file follows. Clearing the log file then forgets
            // the path, so the later append no longer reaches the file, which stays empty.
            App.Click(f, "btn_CleanLog_Click");
            Assert.Equal("", data.Text);
            App.Click(f, "btn_Clear_LOG_File_Click");
            Assert.False(File.Exists(Path.Combine(folder, "Log_Path_File.txt")));
            data.AppendText("not saved");
            Assert.Equal("", File.ReadAllText(log));
        }
        finally { f.Dispose(); File.Delete(log); }
    }

    // Runs a handler while a dialog of type T is open: check(dialog) runs on it, then it closes with OK.
    static void WithDialog<T>(Action action, Action<T> check) where T : Form =>
        App.AnswerDialogs(action, d => { if (!(d is T t)) return false; check(t); t.DialogResult = DialogResult.OK; return true; });

    [Fact]
    public void CloEditorsShowTheTableOnTheChartAndReturnTheEditedCurve()
    {
        Form1 f = NewForm();
        // CLO is enabled and row i is given time 1000·i and level 100+i. Row 5 therefore holds
        // 5000 and 105, as the chart checks below.
        App.Get<CheckBox>(f, "chk_CLO_Status_TCI").Checked = true;
        for (int i = 1; i <= 20; i++)
        {
            App.Get<NumericUpDown>(f, $"numericUpDown_CLO_Time_{i:00}_TCI").Value = 1000 * i;
            App.Get<NumericUpDown>(f, $"numericUpDown_CLO_Perc_{i:00}_TCI").Value = 100 + i;
        }
        // Changing the _bis box leaves row 20's level at 100+20=120.
        App.Get<NumericUpDown>(f, "numericUpDown_CLO_Perc_20_TCI_bis").Value = 50;    // the reference row stays 100 % of itself
        Assert.Equal(120, App.Get<NumericUpDown>(f, "numericUpDown_CLO_Perc_20_TCI").Value);
        WithDialog<frmCLO3>(() => App.Click(f, "btn_CLO_Chart_Click"), d =>
        {
            // The editor's first series plots the table: 20 points, with point index 4 (row 5) at
            // X 5000 and Y 105.
            var ser = App.Get<Syncfusion.Windows.Forms.Chart.ChartControl>(d, "chartControl1").Series[0];
            Assert.Equal(20, ser.Points.Count);
            Assert.Equal(5000, ser.Points[4].X);
            Assert.Equal(105, ser.Points[4].YValues[0]);
            d._tblSource.Rows[4]["OutputLevel"] = 109.0;        // typed in the table
            // A value typed into the table reaches the chart only when the cell-end-edit handler
            // runs for column 1, row index 4.
            App.Call(d, "DataGridView2CellEndEdit", null, new DataGridViewCellEventArgs(1, 4));
            Assert.Equal(109, ser.Points[4].YValues[0]);
            d._tblSource.Rows[0]["OutputLevel"] = 50.0;         // row 1 below 101
            // dec_AOC is set and the last level zeroed before Calculate_mA runs, so the call meets
            // the zero-level case and must not throw.
            d.dec_AOC = 700;
            d._tblSource.Rows[19]["OutputLevel"] = 0.0;         // (an invalid level in row 20 is reset to 0)
            App.Call(d, "Calculate_mA");                        // skipped, no division by zero
        });
        // OK copies the table back to the form: row 5 becomes 109 with its time unchanged, and row
        // 1 becomes 50.
        Assert.Equal(109, App.Get<NumericUpDown>(f, "numericUpDown_CLO_Perc_05_TCI").Value);
        Assert.Equal(5000, App.Get<NumericUpDown>(f, "numericUpDown_CLO_Time_05_TCI").Value);
        Assert.Equal(50, App.Get<NumericUpDown>(f, "numericUpDown_CLO_Perc_01_TCI").Value);

        // The Signify editor's default button writes a default curve into the boxes without the
        // _TCI suffix. Rows 1 and 6 are checked: 0 and 5, then 25000 and 30.
        WithDialog<frmCLO3>(() => App.Click(f, "btn_CLO_Chart_Signify_Click"), d => App.Call(d, "Btn_DefaultClick", null, EventArgs.Empty));
        Assert.Equal(new decimal[] { 0, 5, 25000, 30 }, new[] { "Time_01", "Perc_01", "Time_06", "Perc_06" }.Select(n => App.Get<NumericUpDown>(f, "numericUpDown_CLO_" + n).Value));
        // Editing column 0 of the first table row is enough to change Time_01 once the dialog
        // closes with OK.
        WithDialog<frmCLO3>(() => App.Click(f, "btn_CLO_Chart_Signify_Click"), d => d._tblSource.Rows[0][0] = 3000.0);   // row 1's time moved
        Assert.Equal(3000, App.Get<NumericUpDown>(f, "numericUpDown_CLO_Time_01").Value);
        f.Dispose();
    }

    [Fact]
    public void OneToTenVoltEditorReturnsItsValuesOnOkOnly()
    {
        Form1 f = NewForm();
        // The 1-10 V function and its linear curve are selected on Form1 before the editor opens,
        // so the editor starts from them.
        App.Get<CheckBox>(f, "chk_EDV_10_EnableDisable").Checked = true;
        App.Get<RadioButton>(f, "rb_EDV_10_DimmingCurveLinear").Checked = true;
        WithDialog<frmTensioneCorrente>(() => App.Click(f, "btn_1_10_Chart_Click"), d =>
        {
            d.numericUpDown_Current.Text = "600";                // linear curve: the 0.6 V point at DimOffV 0.6 is off
            d.numericUpDown_EDV_10_MinCV.Value = 1.5m;
            d.numericUpDown_EDV_10_DimOffVoltage.Value = 0.6m;
            // The source table is rebuilt after the minimum and dim-off voltage change. At
            // Tensione 0.6, equal to DimOffVoltage, Corrente is 0.
            App.Call(d, "SetTensioneCorrente1_Source");
            Assert.Equal(0m, App.Get<DataSet>(d, "dsSource").Tables["TensioneCorrente"].Select("Tensione = 0.6")[0]["Corrente"]);
            d.numericUpDown_EDV_10_MaxCV.Value = 8.5m;
            d.rb_EDV_10_DimmingCurveLinearSoft.Checked = true;
            // The 8.5 V maximum moves the trackbar to 85, ten steps per volt. FunctionPanelRules
            // checks the same scale on the main form.
            Assert.Equal(85, App.Get<TrackBar>(d, "trackBar_EDV_10_MaxCV").Value);
        });
        // Closing with OK copies the maximum and the curve choice back to Form1.
        Assert.Equal(8.5m, App.Get<NumericUpDown>(f, "numericUpDown_EDV_10_MaxCV").Value);
        Assert.True(App.Get<RadioButton>(f, "rb_EDV_10_DimmingCurveLinearSoft").Checked);
        f.Dispose();
    }

    [Fact]
    public void AstronomicalNightAndMidnightChart()
    {
        Form1 f = NewForm();
        Show(f);
        App.Get<CheckBox>(f, "chk_MidNight").Checked = true;
        App.Get<RadioButton>(f, "rb_MIDNIGHT_Enable").Checked = true;
        // The night editor computes the night length from date, GMT offset and coordinates. OK
        // returns it into Form1's duration picker.
        WithDialog<frm_Duration_Night>(() => App.Click(f, "btn_Astro_Night_Click"), d =>
        {
            App.Get<DateTimePicker>(d, "dateTimePicker_Data").Value = new DateTime(2024, 12, 18);
            App.Get<NumericUpDown>(d, "numericUpDown_GMT").Value = 1;
            App.Get<NumericUpDown>(d, "numericUpDown_Lat").Value = 45.4642m;    // Milan: sunset 16:42, sunrise 07:59
            App.Get<NumericUpDown>(d, "numericUpDown_Lon").Value = 9.19m;
            App.Get<Button>(d, "btn_OK").PerformClick();
        });
        DateTime night = App.Get<DateTimePicker>(f, "dateTimePicker_DurationNight").Value;
        // Sunset 16:42 to sunrise 07:59 is 15 h 17 min, or 917 minutes, so the check allows 15:14
        // to 15:20.
        Assert.InRange(night.Hour * 60 + night.Minute, 15 * 60 + 14, 15 * 60 + 20);
        decimal all = App.Get<NumericUpDown>(f, "numericUpDown_MIDNIGHT_DurationNight_ALL").Value;
        // The ALL box must hold that same duration in minutes.
        Assert.Equal(night.Hour * 60 + night.Minute, (int)all);

        // the chart draws the profile and, through CustomGalderexRender, the midnight line (dark grey)
        App.Click(f, "btn_MIDNIGHT_Chart_Click");
        // The chart read here is the instance NewForm stored in f_Grafico_Midnight.
        var chart = App.Get<Syncfusion.Windows.Forms.Chart.ChartControl>(App.Get<frmGraficoArea>(f, "f_Grafico_Midnight"), "chartControl1");
        Assert.True(chart.Series[0].Points.Count > 5);
        using (var bmp = new System.Drawing.Bitmap(chart.Width, chart.Height))
        {
            chart.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
            // For each pixel column, the exact DarkGray pixels are counted and the largest count
            // is kept. A vertical line must cover more than a quarter of the chart's height.
            int grey = Enumerable.Range(0, bmp.Width).Max(x => Enumerable.Range(0, bmp.Height).Count(y => bmp.GetPixel(x, y).ToArgb() == System.Drawing.Color.DarkGray.ToArgb()));
            Assert.True(grey > chart.Height / 4, "midnight line " + grey);
        }
        f.Dispose();
    }

    [Fact]
    public void InfoCopyNameSt25UnlockAndExit()
    {
        Form1 f = NewForm();
        Show(f);
        // The dialog texts are collected, and the info box must contain a COMMAND LINE section.
        var seen = App.AnswerDialogs(() => App.Click(f, "btn_Info_Click"));
        Assert.Contains(seen, s => s.Contains("COMMAND LINE"));

        App.Get<Label>(f, "lbl_Device_Name").Text = "LED DRIVER X";
        App.AnswerDialogs(() => App.Click(f, "btn_Copy_Name_Click"));          // Yes: override the name
        Assert.Equal("LED DRIVER X", App.Get<TextBox>(f, "txt_Info_Device").Text);

        // The ST25 password is a program global that the handler compares with txt_AOC_Password.
        App.Prog("str_Password_ST25", "st25pw");
        TextBox pw = App.Get<TextBox>(f, "txt_AOC_Password");
        GroupBox grp = App.Get<GroupBox>(f, "grp_ST25_Password");
        // The test walks up to the enclosing TabPage. If that page is not in the tab control it is
        // added back, so the group can actually become visible.
        Control page = grp; while (!(page is TabPage)) page = page.Parent;      // the AOC page, shown
        TabControl tabs = App.Get<TabControl>(f, "tabControl_Interface");
        if (page.Parent == null) tabs.TabPages.Add((TabPage)page);
        tabs.SelectedTab = (TabPage)page;
        pw.Text = "wrong";
        // A wrong password leaves the group hidden and raises an alert dialog. The correct
        // password then shows the group.
        seen = App.AnswerDialogs(() => App.Click(f, "btn_ST25_AOC_Real_Min_Max_Click"));
        Assert.False(grp.Visible);
        Assert.Contains(seen, s => s.StartsWith("Alert"));    // WRONG PASSWORD
        pw.Text = "st25pw";
        App.Click(f, "btn_ST25_AOC_Real_Min_Max_Click");
        Assert.True(grp.Visible);

        App.Click(f, "btn_Exit_Click");
        // Exit may either dispose or just hide the form; both outcomes are accepted.
        Assert.True(f.IsDisposed || !f.Visible);
    }

    [Fact]
    public void PropertiesSelectionCheckAndUncheckAll()
    {
        var p = new frm_Properties_Sel();
        p.Show();
        App.Call(p, "btn_Uncheck_ALL_Click", null, EventArgs.Empty);
        App.Call(p, "btn_Uncheck_ALL_Click", null, EventArgs.Empty);   // AOC follows CLO on the first pass
        // Only enabled check boxes are asserted, in both directions.
        var boxes = All(p).OfType<CheckBox>().Where(c => c.Enabled).ToList();
        Assert.All(boxes, c => Assert.False(c.Checked, c.Name));
        App.Call(p, "btn_Check_ALL_Click", null, EventArgs.Empty);
        Assert.All(boxes, c => Assert.True(c.Checked, c.Name));
        p.Close();
    }

    [Fact]
    public void FunctionPanelRules()
    {
        Form1 f = NewForm();
        NumericUpDown N(string n) => App.Get<NumericUpDown>(f, "numericUpDown_" + n);
        TrackBar T(string n) => App.Get<TrackBar>(f, "trackBar_" + n);
        // Each pair links a numeric box to a trackbar. The 1-10 V maximum is scaled by ten between
        // them (8.5 and 85), and the others map one to one.
        foreach (var (num, bar) in new[] { ("AOC_MSB", "AOC"), ("TouchDim_LightLevel", "TouchDim_LightLevel"), ("EDV_10_MaxCV", "EDV_10_MaxCV") })
        {
            TrackBar t = T(bar);
            // The Scroll handler is called directly, because setting Value from code does not
            // raise Scroll.
            t.Value = (t.Minimum + t.Maximum) / 2;                       // dragged
            App.Call(f, "trackBar_" + bar + "_Scroll", t, EventArgs.Empty);
            decimal v = N(num).Value * (num == "EDV_10_MaxCV" ? 10 : 1);
            Assert.Equal(t.Value, (int)v);
            // Typing the numeric minimum must move the trackbar with no extra call, which shows
            // the numeric box's change handler updates the bar.
            N(num).Value = N(num).Minimum;                                  // typed
            Assert.Equal((int)(N(num).Minimum * (num == "EDV_10_MaxCV" ? 10 : 1)), t.Value);
        }
        // A corridor delay of 3 is shown as 30 seconds, ten seconds per step.
        N("Corridor_Delay").Value = 3;
        Assert.Equal("30 sec.", App.Get<Label>(f, "lbl_Sec_Delay").Text);
        // chk_Infinitive disables the delay and sets it to 0. chk_Never then switches the function
        // box's Enabled state both ways.
        App.Get<CheckBox>(f, "chk_Infinitive").Checked = true;
        Assert.False(N("Corridor_Delay").Enabled);
        Assert.Equal(0, N("Corridor_Delay").Value);
        App.Get<CheckBox>(f, "chk_Never").Checked = true;
        Assert.False(N("Corridor_Function").Enabled);
        App.Get<CheckBox>(f, "chk_Never").Checked = false;
        Assert.True(N("Corridor_Function").Enabled);
        N("Corridor_Fade").Value = 4;
        Assert.EndsWith(" sec.", App.Get<Label>(f, "lbl_Sec").Text);
        f.Dispose();
    }

    [Fact]
    public void ResetConfigWorkflowChoiceHidesTheFullFunctionsAndClearLibrary()
    {
        Form1 f = NewForm();
        // Reset asks first for the workflow and then for the interface. Answering WorkFlow and NFC
        // sets bool_WorkFlow and NFC mode.
        App.AnswerDialogs(() => App.Click(f, "btn_Reset_Config_Click"), d =>
        {
            if (d is frm_WorkFlow w) { App.Get<Button>(w, "btn_WorkFlow").PerformClick(); return true; }
            if (d is frm_Config c) { App.Get<Button>(c, "btn_Set_NFC").PerformClick(); return true; }
            return false;
        });
        Assert.True((bool)App.Prog("bool_WorkFlow"));
        Assert.Equal("NFC", App.Prog("str_Global_Management"));
        // In workflow mode the save button is disabled and the LOG tab is removed.
        Assert.False(App.Get<Button>(f, "btn_SaveConfig").Enabled);
        Assert.DoesNotContain(App.Get<TabPage>(f, "tab_Main_LOG"), App.Get<TabControl>(f, "tabControl_Main").TabPages.Cast<TabPage>());
        App.Get<TextBox>(f, "txt_Library").Text = "LIB_N.xml";
        App.Prog("str_File_Library_Name_Full", "/x/LIB_N.xml");
        App.Click(f, "btn_Clear_Library_Click");
        // Clearing the library must empty both the text box and the full-path global; joining the
        // two checks both at once.
        Assert.Equal("", App.Get<TextBox>(f, "txt_Library").Text + App.Prog("str_File_Library_Name_Full"));
        // bool_WorkFlow is a program global, so it is reset to keep later tests from starting in
        // workflow mode.
        App.Prog("bool_WorkFlow", false);
        f.Dispose();
    }
}
