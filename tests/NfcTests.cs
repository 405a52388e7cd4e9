/*
 * Form1's NFC handlers run in-process against the simulated reader, which reads and rewrites the
 * temporary tag file named by NORTAVIO_SIM_TAGS. Memory a write leaves behind is checked by
 * parsing that file. Main sets that variable and the process-wide Program statics before each
 * form, so a test sets what it depends on rather than inheriting it from earlier tests. Values and
 * SetValues walk the record fields Form1 exposes through NFC_Record_Fields, filling every control
 * and comparing them after a write and read round trip. Command-line cases either start the
 * program as a process through App.Run or pass arguments to Main and capture Console output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lettore_NFC;
using NORTAVIO.Core;
using Xunit;

// NFC jobs of Lettore_NFC on the simulated reader (tag lines of SimulatedTags.txt: 0 = Philips/Zentevik
// M24LR64R, 1 = M24LR64R with another password (TCI), 2 = ST25DV).
public class NfcTests
{
    const string Philips = "E00208AB12345601", Tci = "E00208AB12345603", St25 = "E00224CD98765402";
    /// <summary>
    /// The same library feeds the command-line runs and the header table used to predict the dirty
    /// bits.
    /// </summary>
    static string Library => Path.Combine(App.BinDir, "Config", "LED_DRIVER_1050_TCI_N.xml");

    // Form1 as Form1_Load leaves it in NFC mode (frm_WorkFlow answered, frm_Config cancelled), reader field = tags.
    static Form1 Main(string tags, params string[] args)
    {
        Environment.SetEnvironmentVariable("NORTAVIO_SIM_TAGS", tags);
        App.Prog("str_Password", "12345678");
        App.Prog("str_Host_Type", "USB");
        App.Prog("str_Global_Management", "NFC");
        foreach (string b in new[] { "bol_Continous_Upload", "bol_Check_Write", "bool_WorkFlow", "bol_Force_NFC" }) App.Prog(b, false);
        Form1 f = App.NewForm1(args);
        // Answer sets Cancel itself and returns true, so the harness does not also press OK on
        // frm_Config.
        App.AnswerDialogs(() => App.Call(f, "Form1_Load", f, EventArgs.Empty), d => d is frm_Config && Answer(d, DialogResult.Cancel));
        return f;
    }

    /// <summary>
    /// Returns true so it can end a keepOpen callback.
    /// </summary>
    static bool Answer(Form d, DialogResult r) { d.DialogResult = r; return true; }
    static string Log(Form1 f) => App.Get<TextBox>(f, "textBox_Data").Text;
    static T C<T>(Form1 f, string name) => App.Get<T>(f, name);

    // Memory of a tag as the simulated reader saved it.
    static byte[] Memory(string tags, string uid)
    {
        // The tag's line is found by its UID prefix; field 3 of the ';'-separated line holds the
        // memory as hex.
        string hex = File.ReadAllLines(tags).First(l => l.StartsWith(uid)).Split(';')[3];
        // Two hex digits per byte, e.g. "00C8" gives { 0x00, 0xC8 }.
        return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
    }

    static List<string> Write(Form1 f, Func<Form, bool> keep = null) => App.AnswerDialogs(() => App.Click(f, "btn_ConnectWrite_Click"), keep);
    /// <summary>
    /// Searches nested controls; Single throws unless exactly one button has that name. Returns
    /// true so the harness leaves the dialog alone.
    /// </summary>
    static bool Click(Form d, string button) { d.Controls.Find(button, true).OfType<Button>().Single().PerformClick(); return true; }

    // The command line run inside the test process (dialogs answered), with what it prints.
    static string CommandLine(string tags, params string[] args)
    {
        var console = Console.Out;
        var output = new StringWriter();
        // The form's console output is redirected into the string writer; the finally puts the old
        // writer back even if Main throws.
        Console.SetOut(output);
        try { Main(tags, args).Dispose(); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    [Fact]
    public void SetReaderConnectsByTcpOnLoopbackSetsHostModeAndAntennaPower()
    {
        Form1 f = Main(App.TagFile(0));
        var shown = new List<frm_Host_Type>();
        bool alerted = false, answered = false;
        App.AnswerDialogs(() => App.Click(f, "btn_SetReader_Click"), d =>
        {
            var h = d as frm_Host_Type;
            if (h == null) return false;
            if (!shown.Contains(h)) shown.Add(h);
            // The first TCP-capable dialog gets a bad port. Its click is queued with BeginInvoke
            // so it runs after this timer tick returns, which leaves a later tick free to answer
            // the alert. Returning true keeps the host dialog open.
            if (h.rb_TCP.Enabled && !alerted)
            {   // a bad port: its alert is answered and the dialog stays open for a good one
                alerted = true; h.rb_TCP.Checked = true; h.txt_Port.Text = "abc";
                ((Button)h.AcceptButton).Click += (s, e) => answered = true;
                h.BeginInvoke((Action)h.AcceptButton.PerformClick);
                return true;
            }
            // Until that queued click has run, the dialog is left as it is.
            if (alerted && !answered) return true;
            if (h.rb_TCP.Enabled) { h.rb_TCP.Checked = true; h.txt_IP.Text = "127.0.0.1"; h.txt_Port.Text = "10001"; }
            // Only the antenna power dialog shows cmb_Power.
            if (h.cmb_Power.Visible) h.cmb_Power.Text = "4";
            h.AcceptButton.PerformClick();
            return true;
        });
        Assert.Equal(2, shown.Count);                                 // TCP/IP dialog, then the antenna power
        Assert.All(shown, h => Assert.True(h.IsDisposed));           // disposed once read, not left to the finalizer
        Assert.Equal("TCP", App.Prog("str_Host_Type"));
        Assert.Contains("CONFIGURED HOST MODE", Log(f));
        Assert.Contains("POWER SETTED: 4", Log(f));
        Assert.Contains("Reboot Reader", Log(f));
        ReaderModule r = C<ReaderModule>(f, "Reader");
        // Reconnecting and reading the configuration checks the power on the reader itself, not
        // just the log.
        r.IPort.ConnectTCP("127.0.0.1", 10001);
        r.ICfg.ReadCompleteConfiguration(true);
        r.ICfg.GetConfigPara("AirInterface.Antenna.HF.No1.OutputPower", out byte power, true);
        Assert.Equal(4, power);
        f.Dispose();
    }

    [Fact]
    public void ScanDeviceTellsEachTagKindAndReadsItsSettings()
    {
        // ST25 first in the field: the M24LR64R behind it is still found as itself
        Form1 f = Main(App.TagFile(2, 1));
        App.AnswerDialogs(() => App.Click(f, "btn_CheckDevice_Click"));
        Assert.Contains("TAG ID: " + St25, Log(f));
        Assert.Contains("TAG ID: " + Tci, Log(f));
        // Splitting on the phrase gives one more piece than there are occurrences, so 2 means both
        // tags were reported.
        Assert.Equal(2, Log(f).Split(new[] { "DEVICE SUPPORTED" }, StringSplitOptions.None).Length - 1);
        Assert.Equal("NFC_TCI", App.Prog("str_Program_Type"));     // wrong sector password -> TCI kind
        Assert.Equal("LED DRIVER 1050", C<TextBox>(f, "txt_Info_Device").Text);
        Assert.Equal("TCI1050NFC", C<TextBox>(f, "txt_Info_Product_Code").Text);
        f.Dispose();

        f = Main(App.TagFile(0));
        App.AnswerDialogs(() => App.Click(f, "btn_CheckDevice_Click"));
        Assert.Equal("NFC_Philips", App.Prog("str_Program_Type")); // right password -> Philips kind
        f.Dispose();
    }

    // The panel values of each record (skipping "no value" fields), as strings.
    static List<string> Values(Form1 f, IEnumerable<string> records) => records.SelectMany(r => Fields(f, r)).SelectMany(x =>
    {
        var bits = (Control[])App.Get<object>(x, "Bits");
        var nv = App.Get<CheckBox>(x, "No_Value");
        // Each member of a bit group becomes "name=True" or "name=False".
        if (bits != null) return bits.Select(b => b.Name + "=" + (b is CheckBox ? ((CheckBox)b).Checked : ((RadioButton)b).Checked));
        if (nv != null && nv.Checked) return new string[0];
        Control c = App.Get<Control>(x, "Ctrl");
        // Numeric values are turned into double so a decimal's scale, e.g. 12.50 against 12.5,
        // cannot make equal values compare unequal. Combo boxes are compared by index, and other
        // controls by text.
        object v = c is NumericUpDown ? (double)((NumericUpDown)c).Value : c is TrackBar ? ((TrackBar)c).Value : c is ComboBox ? ((ComboBox)c).SelectedIndex : (object)c.Text;
        return new[] { c.Name + "=" + v };
    }).ToList();

    /// <summary>
    /// Each element is a field object whose Bits, No_Value, Ctrl, Hex_Text and Number_Text members
    /// are read by reflection.
    /// </summary>
    static IEnumerable<object> Fields(Form1 f, string record) => ((Array)App.Call(f, "NFC_Record_Fields", record)).Cast<object>();

    // Sets every field of the records: k = 1 a value near the top of its range, k = 0 the lowest one.
    static void SetValues(Form1 f, IEnumerable<string> records, int k)
    {
        foreach (object x in records.SelectMany(r => Fields(f, r)))
        {
            var bits = (Control[])App.Get<object>(x, "Bits");
            if (bits != null)
            {
                // Checkboxes alternate, with even indexes ticked for k = 1 and odd ones for k = 0.
                // The last radio button is chosen for k = 1 and the first for k = 0, so the two
                // passes differ in every group of two or more.
                for (int i = 0; i < bits.Length; i++)
                    if (bits[i] is CheckBox) ((CheckBox)bits[i]).Checked = (i + k) % 2 == 0; else if (i == (k == 1 ? bits.Length - 1 : 0)) ((RadioButton)bits[i]).Checked = true;
                continue;
            }
            var nv = App.Get<CheckBox>(x, "No_Value");
            if (nv != null) nv.Checked = false;
            Control c = App.Get<Control>(x, "Ctrl");
            // The value is 70% of the range, rounded to the box's decimals with banker's rounding,
            // e.g. 0–255 gives 178.5, which becomes 178.
            if (c is NumericUpDown n) n.Value = k == 1 ? Math.Round(n.Minimum + (n.Maximum - n.Minimum) * 0.7m, n.DecimalPlaces) : n.Minimum;
            else if (c is TrackBar t) t.Value = k == 1 ? t.Maximum : t.Minimum;
            else if (c is ComboBox cb) cb.SelectedIndex = k == 1 ? cb.Items.Count - 1 : 0;
            else if (App.Get<bool>(x, "Hex_Text")) c.Text = k == 1 ? "1A2B" : "0000";
            else c.Text = App.Get<bool>(x, "Number_Text") ? (k == 1 ? "8012345678901" : "1") : (k == 1 ? "Text" + c.Name.Length : "");
        }
    }

    [Theory]
    [InlineData(1, "chk_AOC_01 chk_Touch_01 chk_Corridor_01 chk_Dev50_01 chk_DC_EMERGENCY_01 chk_NTC chk_CLO_01_TCI chk_MidNight chk_SOFT_START chk_EDV_10 chk_ALO_TCI chk_Device_Type_51 chk_Device_Type_52 chk_Integrated_Bus_Power_Supply chk_VLC",
                "AOC TOUCH_DIM CORRIDOR LUMINAIRE_INFO DC_EMERGENCY NTC CLO MIDNIGHT SOFT_START EDV_10 ALO_TCI ALO_TCI_MIN BUS_POWER VLC")]
    [InlineData(0, "chk_AOC_01 chk_Touch_01 chk_Corridor_01 chk_Dev50_01 chk_DC_EMERGENCY_01 chk_NTC chk_CLO_01 chk_ALO_01 chk_ALO_MIN_01 chk_MIN_DIM_01",
                "AOC TOUCH_DIM CORRIDOR LUMINAIRE_INFO DC_EMERGENCY NTC CLO_PHILIPS ALO ALO_MIN MIN_DIM_LEVEL")]
    public void WriteThenReadBringsBackEveryFunctionGroup(int tag, string checks, string records)
    {
        string tags = App.TagFile(tag);
        File.WriteAllText(tags, File.ReadAllText(tags).Replace("A97B0E73", "AB7B0E73"));  // the TCI device offers VLC too
        Form1 f = Main(tags);
        App.AnswerDialogs(() => App.Click(f, "btn_CheckDevice_Click"));
        string[] rec = records.Split(' ');
        // Each function group is enabled and ticked so the write includes its records.
        foreach (string c in checks.Split(' ')) { C<CheckBox>(f, c).Enabled = true; C<CheckBox>(f, c).Checked = true; }
        SetValues(f, rec, 1);
        C<NumericUpDown>(f, "numericUpDown_MIDNIGHT_DurationNight_ALL").Value = 600;     // the four night durations follow it
        App.Call(f, "Midnight_Duration_Night_DIV");
        Write(f);
        Assert.Contains("OK (" + rec.Length + " records)", Log(f));  // WRITE leaves the device types (read-only) out
        // These are the block addresses the write touched, captured before the read replaces the
        // form's state.
        var at = App.Get<Dictionary<uint, byte[]>>(f, "NFC_Written").Keys.ToList();
        List<string> written = Values(f, rec);
        SetValues(f, rec, 0);
        // The low values must differ from the written ones, so the read is shown to restore them.
        Assert.NotEqual(written, Values(f, rec));
        App.AnswerDialogs(() => App.Click(f, "btn_Connect_Click"));
        Assert.Contains("Read tag", Log(f));
        Assert.Equal(written, Values(f, rec));
        // the dirty bits (block 0x21) are the header Index of each record written: Index 0-7 in its last byte
        var ds = new System.Data.DataSet();
        ds.ReadXml(Library);
        uint expected = 0;
        foreach (System.Data.DataRow h in ds.Tables["Headers"].Rows)
            if (at.Contains(Convert.ToUInt32(h["MBAddress"]))) expected |= 1u << Convert.ToInt32(h["Index"]);
        byte[] m = Memory(tags, tag == 1 ? Tci : Philips);
        // Block 0x21 of four-byte blocks starts at byte 0x84; the four bytes are read big-endian.
        // E.g. records with Index 0 and 3 give 0x00000009.
        Assert.Equal(expected, (uint)(m[0x84] << 24 | m[0x85] << 16 | m[0x86] << 8 | m[0x87]));
        f.Dispose();
    }

    [Fact]
    public void St25AocMinAndMaxRealAreReadAndWrittenWhileUnlocked()
    {
        string tags = App.TagFile(2);
        Form1 f = Main(tags);
        App.AnswerDialogs(() => App.Click(f, "btn_CheckDevice_Click"));
        NumericUpDown min = C<NumericUpDown>(f, "numericUpDown_AOC_Min_Real"), max = C<NumericUpDown>(f, "numericUpDown_AOC_Max_Real");
        Assert.Equal(new decimal[] { 150, 700 }, new[] { min.Value, max.Value });    // the tag's AOC Min. / Max.
        App.Prog("str_Password_ST25", "st25pw");
        C<TextBox>(f, "txt_AOC_Password").Text = "st25pw";
        // The AOC real minimum and maximum become writable only after this unlock with the ST25
        // password.
        App.Click(f, "btn_ST25_AOC_Real_Min_Max_Click");
        min.Value = 200;
        max.Value = 800;
        C<CheckBox>(f, "chk_AOC_01").Checked = true;
        Write(f);
        // 200 is 0x00C8 and 800 is 0x0320, each stored big-endian from byte 0x48.
        Assert.Equal(new byte[] { 0x00, 0xC8, 0x03, 0x20 }, Memory(tags, St25).Skip(0x48).Take(4));
        Assert.Equal("800", C<TextBox>(f, "txt_AOC_MSBLSB_Max").Text);
        f.Dispose();
    }

    [Fact]
    public void LibraryLoadedAfterScanKeepsItsLuminaireValues()
    {
        Form1 f = Main(App.TagFile(1));
        App.AnswerDialogs(() => App.Click(f, "btn_CheckDevice_Click"));     // the scan ticks every "No value" box
        App.AnswerDialogs(() => App.Click(f, "btn_Libraries_Click"), d =>
        {
            if (!(d is frm_Libraries l)) return false;
            ListBox lst = App.Get<ListBox>(l, "lst_Files");
            lst.SelectedItem = lst.Items.Cast<object>().First(x => x.ToString().StartsWith("LED_DRIVER_1050_TCI_N"));
            // OK is called directly with the file selected; returning true keeps the harness from
            // pressing it again.
            App.Call(l, "btn_OK_Click", null, EventArgs.Empty);
            return true;
        });
        // The library's luminaire values must replace the "No value" state the scan left.
        Assert.Equal(new decimal[] { 24, 10, 40, 4, 220, 240, 4000, 80, 4000, 1 }, new[] { "Luminaire_year_of_manufacture", "Luminaire_week_of_manufacture",
            "Nominal_Input_Power", "Power_at_mimimum_dim_level", "Nominal_Minimum_AC", "Nominal_Maximum_AC", "Nominal_light_output", "CRI", "CCT",
            "Light_Distribution_Type" }.Select(n => C<NumericUpDown>(f, "numericUpDown_Dev50_" + n).Value));
        f.Dispose();
    }

    [Fact]
    public void WriteHandlesEachTagVerifiesCountsAndMarksDuplicates()
    {
        Form1 f = Main(App.TagFile(2, 1));
        App.AnswerDialogs(() => App.Click(f, "btn_CheckDevice_Click"));
        C<CheckBox>(f, "chk_AOC_01").Checked = true;
        App.Prog("bol_Check_Write", true);
        Write(f);
        Assert.Contains("TAG ID: " + Tci, Log(f));                   // the M24LR64R behind the ST25 is itself
        Assert.Contains("Write tag " + St25 + " OK", Log(f));
        Assert.Contains("Write tag " + Tci + " OK", Log(f));
        Assert.Contains("Check write OK", Log(f));                   // verify (TCI devices)
        Assert.Equal("2", C<TextBox>(f, "txt_NFC_Count_Device").Text);
        C<CheckBox>(f, "chk_NFC_No_Duplicate").Checked = true;
        Write(f);
        var rows = C<System.Data.DataSet>(f, "DS_Check_TAG").Tables[0].Rows.Cast<System.Data.DataRow>();
        // The first write logged two rows, and the second pass marks both tags as duplicates; the
        // count stays 2.
        Assert.Equal(new[] { false, false, true, true }, rows.Select(r => (bool)r["Duplicate"]));
        Assert.Equal("2", C<TextBox>(f, "txt_NFC_Count_Device").Text);

        int shown = -1;   // PROGRAMMED DEVICES lists them, RESET COUNTER clears them
        App.AnswerDialogs(() => App.Click(f, "btn_NFC_Info_Programmed_Device_Click"), d =>
        {
            if (!(d is frm_Grid_Generic)) return false;
            shown = d.Controls.OfType<DataGridView>().Single().Rows.Count;
            return Answer(d, DialogResult.OK);
        });
        Assert.Equal(4, shown);
        App.Click(f, "btn_NFC_Reset_Count_device_Click");
        Assert.Equal("0", C<TextBox>(f, "txt_NFC_Count_Device").Text);
        // rows is a deferred query over the table's Rows, so enumerating it now sees the cleared
        // table.
        Assert.Empty(rows);
        // a tag that failed, written again after another tag, is no duplicate
        foreach (var (error, tag) in new[] { (true, Philips), (false, Tci), (false, Philips) }) App.Call(f, "Check_Tag_Error_Count", error, tag, "", "", "");
        Assert.Equal(new[] { false, false, false }, rows.Select(r => (bool)r["Duplicate"]));
        f.Dispose();
    }

    [Fact]
    public void ContinuousUploadAsksAfterEachDeviceAndStopEndsIt()
    {
        Form1 f = Main(App.TagFile(1, 0));
        App.AnswerDialogs(() => App.Click(f, "btn_CheckDevice_Click"));
        App.Prog("bol_Continous_Upload", true);
        int asked = 0;
        // The first prompt is answered with OK, which moves on to the next device; the second is
        // answered with Stop, which ends the loop and clears the flag.
        Write(f, d => d is frm_Message_Tmp && Click(d, ++asked == 1 ? "btn_OK" : "btn_Stop"));
        Assert.Equal(2, asked);
        Assert.False((bool)App.Prog("bol_Continous_Upload"));
        f.Dispose();
    }

    [Fact]
    public void CheckTagFindsTheTagInTheField()
    {
        Form1 f = Main(App.TagFile(1, 2));
        C<TextBox>(f, "txt_CheckTag").Text = St25;
        Assert.Contains(App.AnswerDialogs(() => App.Click(f, "btn_Check_Tag_Click")), s => s.StartsWith("OK - TAG"));
        C<TextBox>(f, "txt_CheckTag").Text = Philips;
        // Only the TCI and ST25 tags are in the field, so the Philips UID is reported as absent.
        Assert.Contains(App.AnswerDialogs(() => App.Click(f, "btn_Check_Tag_Click")), s => s.StartsWith("NO - TAG"));
        f.Dispose();
    }

    [Fact]
    public void TcpScanChecksTheMultiProgrammerAntenna()
    {
        Form1 f = Main(App.TagFile(0, 1));
        App.Prog("str_Host_Type", "TCP");
        var seen = App.AnswerDialogs(() => App.Click(f, "btn_CheckDevice_Click"),
            d => d is frm_Check_Multiprog_TCP_IP && !d.Controls.Find("btn_OK", true)[0].Enabled || (d is frm_Check_Multiprog_TCP_IP && Click(d, "btn_OK")));
        Assert.True((bool)App.Prog("bool_Check_Device_TCP_IP"));
        Assert.Contains(seen, s => s.StartsWith("Info"));   // "Status of the TCP_IP antenna: OK"
        f.Dispose();
    }

    [Fact]
    public void ScanTestLoopScansUntilSwitchedOff()
    {
        Form1 f = Main(App.TagFile(1));
        Button b = C<Button>(f, "btn_ScanDevice_Test");
        App.AnswerDialogs(() =>
        {
            App.Click(f, "btn_ScanDevice_Test_Click");     // the button shows when Program.str_ScanDevice_Test is "yes"
            var until = DateTime.Now.AddSeconds(15);
            while (!Log(f).Contains("DEVICE SUPPORTED") && DateTime.Now < until) Application.DoEvents();
            App.Click(f, "btn_ScanDevice_Test_Click");
        });
        Assert.Equal("TEST - OFF", b.Text);
        Assert.Contains("DEVICE SUPPORTED", Log(f));
        f.Dispose();
    }

    [Fact]
    public void CommandLineWritesEveryTagAndReturnsItsExitCode()
    {
        string tags = App.TagFile(0, 1), log = Path.GetTempFileName();
        // The arguments are the library, reader id "1" and a log path.
        var (code, output) = App.Run(tags, Library, "1", log);
        Assert.Equal(0, code);
        Assert.Contains("0 Write OK " + Philips, output);
        Assert.Contains("0 Write OK " + Tci, output);
        Assert.Equal(new byte[] { 0, 0, 1, 0x5E }, Memory(tags, Tci).Skip(0x8C).Take(4));    // AOC 350 mA of the library

        string none = Path.GetTempFileName();   // no tag in the field
        (code, output) = App.Run(none, Library, "1", log);
        // An empty tag file means no tag in the field.
        Assert.Equal(9, code);
        Assert.Contains("9 No devices checked in the signal field", output);

        (code, output) = App.Run(tags, Library, "1");   // no log path
        Assert.Equal(0, code);
        Assert.Contains("0 Write OK " + Tci, output);

        (code, output) = App.Run(tags, Library, "99", log);   // no reader with that id: no other reader is taken
        Assert.Equal(10, code);
        Assert.Contains("7 no reader NFC", output);
        Assert.DoesNotContain("Write OK", output);

        (code, output) = App.Run(tags, "/nonexistent.xml", "1", log);
        // The process exit code keeps only its low byte, so −1 arrives as 255; both sides are
        // masked to compare.
        Assert.Equal(-1 & 0xFF, code & 0xFF);
        Assert.Contains("-1 load error", output);
    }

    [Fact]
    public void CommandLineWithAnotherMemoryMapEndsNotConformingThenTagReaderError()
    {
        string tags = App.TagFile(1);
        File.WriteAllText(tags, File.ReadAllText(tags).Replace("4E4D3031/", "4E4D3032/"));   // map id NM02, the library's is NM01
        // The restart counters are process-wide; the finally restores them for other tests.
        int r1 = (int)App.Prog("Restart_Error_1"), r2 = (int)App.Prog("Restart_Error_2");
        App.Prog("Restart_Error_1", 1);
        try
        {
            App.Prog("Restart_Error_2", 1);
            Assert.Contains("2 Device not conforming to configuration", CommandLine(tags, Library, "1", Path.GetTempFileName()));
            // The run is in-process, so the exit code is read from Program.int_Exit_Code.
            Assert.Equal(2, App.Prog("int_Exit_Code"));
            App.Prog("Restart_Error_2", 2);     // a second pass after RF reset and reboot fails too
            Assert.Contains("10 error Tag reader", CommandLine(tags, Library, "1", Path.GetTempFileName()));
            Assert.Equal(10, App.Prog("int_Exit_Code"));
        }
        finally { App.Prog("Restart_Error_1", r1); App.Prog("Restart_Error_2", r2); }
    }

    [Fact]
    public void CommandLineSetReader()
    {
        string output = CommandLine(App.TagFile(0), "setreader");
        Assert.Contains("ID READER NFC: 1", output);
        Assert.Contains("Reboot Reader", output);
        Assert.Contains("SET READER - END", output);
    }
}
