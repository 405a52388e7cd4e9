/*
 * Each test starts the simulated DALI programmer with start_dali.sh, using its own run folder and
 * the process's port path. It then sets the Program statics and opens Form1 through Form1_Load,
 * answering the start-up dialogs so the form ends up connected on that port. Tests call Form1's
 * private handlers through Click, which answers each dialog and collects its title and text.
 * Results are checked three ways: the device list, the form's numeric boxes and text fields, and
 * dali.log, where the simulated programmer records each token it received with its answer. Query
 * sends raw tokens such as "a00#c160" (address, then command or level) and reads back the answer,
 * so gear state is checked apart from the handler that changed it. Dispose puts the shared statics
 * back, kills the process whose id is in socat.pid, and deletes the port path and the run folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Lettore_NFC;
using Xunit;

// DALI jobs of Form1 through its own handlers, against the DALI programmer stand-in (stubs/dali, two
// gears: 00 TCI kind, 01 Philips kind), started afresh for each test. tests/run.sh runs the tests
// with LD_PRELOAD=stubs/dali/ptyshim.so (Mono opens the pseudo-terminal as a serial port).
public class DaliTests : IDisposable
{
    const int Wait = 50;   // ms per DALI token (Program.int_Limit_Cmd_DALI, numericUpDown_TimeLaps)
    /// <summary>
    /// Shared by all instances and incremented once per instance, so each test gets its own run
    /// folder, e.g. "dali-test-4321-3" for the third test in process 4321.
    /// </summary>
    static int count;
    readonly string run = Path.Combine(Path.GetTempPath(), "dali-test-" + Process.GetCurrentProcess().Id + "-" + ++count);
    /// <summary>
    /// Only the process id varies, so every test in a run uses the same port path and relies on the
    /// previous test's Dispose having deleted it.
    /// </summary>
    readonly string port = "/dev/ttyUSB_DALI_T" + Process.GetCurrentProcess().Id;
    readonly Form1 f;

    public DaliTests()
    {
        // Fails at once unless the preload shim is active, since without it the serial port cannot
        // open the pseudo-terminal.
        Assert.Contains("ptyshim", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");
        string dir = App.BinDir;
        while (!File.Exists(Path.Combine(dir, "stubs/dali/start_dali.sh"))) dir = Path.GetDirectoryName(dir);
        var psi = new ProcessStartInfo("sh", Path.Combine(dir, "stubs/dali/start_dali.sh")) { UseShellExecute = false, RedirectStandardOutput = true };
        psi.EnvironmentVariables["DALI_PORT"] = port;
        psi.EnvironmentVariables["DALI_RUN"] = run;
        // Standard output is read to the end before waiting, so a full pipe cannot block the
        // script. A non-zero exit fails the constructor.
        using (Process p = Process.Start(psi)) { p.StandardOutput.ReadToEnd(); p.WaitForExit(); Assert.Equal(0, p.ExitCode); }
        // These Program statics are process-wide and outlive the form, which is why Dispose sets
        // them back.
        App.Prog("int_Limit_Cmd_DALI", Wait);
        App.Prog("str_Global_Management", "DALI");
        App.Prog("bol_Stop_Dali", false);
        f = App.NewForm1();
        // If anything here fails, xUnit never gets an object to dispose, so the catch cleans up
        // the started process and the port itself before rethrowing.
        try
        {
            // Minimum is lowered first because NumericUpDown throws when Value is set below
            // Minimum.
            var laps = App.Get<NumericUpDown>(f, "numericUpDown_TimeLaps");
            laps.Minimum = Wait;
            laps.Value = Wait;
            // start as the user does: COMPLETE, DALI, the stand-in's port (Form1_Load -> btn_SetReader_Click -> DALI_Serialport_Connect)
            App.AnswerDialogs(() => App.Call(f, "Form1_Load", f, EventArgs.Empty), d =>
            {
                // Each branch fills the dialog, and then returns false, so AnswerDialogs still
                // closes the dialog with its accept button or OK.
                if (d is frm_WorkFlow) App.Get<Button>(d, "btn_Complete").PerformClick();
                else if (d is frm_Config c) c.btn_Set_DALI.PerformClick();
                else if (d is frm_DALI_Serial_Port s) s.txtPort.Text = port;
                return false;
            });
            // The whole start-up chain counts as successful only if Form1's own sport_DALI ended
            // up open.
            Assert.True(Sport.IsOpen);
        }
        catch { Dispose(); throw; }
    }

    public void Dispose()
    {
        if (Sport != null && Sport.IsOpen) Sport.Close();
        f.Dispose();
        App.Prog("int_Limit_Cmd_DALI", 200);
        App.Prog("str_Global_Management", "NFC");
        App.Prog("str_DALI_NEW_ALL_Device", "ALL_DALI");
        // Errors are swallowed so the remaining cleanup still runs when the pid file is missing or
        // the process has already ended.
        try { Process.GetProcessById(int.Parse(File.ReadAllText(Path.Combine(run, "socat.pid")).Trim())).Kill(); } catch { }
        File.Delete(port);
        Directory.Delete(run, true);
    }

    /// <summary>
    /// These accessors read the field by reflection on every use, so they always see the form's
    /// current object and value.
    /// </summary>
    SerialPort Sport => App.Get<SerialPort>(f, "sport_DALI");
    ListBox List => App.Get<ListBox>(f, "listBox_DALI_Device");
    string[] Items => List.Items.Cast<object>().Select(i => i.ToString()).ToArray();
    /// <summary>
    /// The whole log is read each time; tests note Log.Length before an action and take the
    /// Substring after it to see only new lines.
    /// </summary>
    string Log => File.ReadAllText(Path.Combine(run, "dali.log"));
    decimal Num(string name) => App.Get<NumericUpDown>(f, name).Value;
    void Num(string name, decimal value) => App.Get<NumericUpDown>(f, name).Value = value;
    string Text(string name) => App.Get<Control>(f, name).Text;

    // Clicks a handler as the user does, answering its dialogs (Yes/OK); returns their titles and messages.
    System.Collections.Generic.List<string> Click(string handler, Func<Form, bool> dialog = null)
    {
        var seen = new System.Collections.Generic.List<string>();
        App.AnswerDialogs(() => App.Click(f, handler), d =>
        {
            // Mono's MessageBox keeps its message in the private field msgbox_text. For any other
            // form the field is null, so the entry becomes "title|".
            var text = d.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);   // Mono's MessageBox
            // A dialog kept open by the callback is seen on every timer tick, so duplicates are
            // skipped and each dialog is listed once.
            if (!seen.Contains(d.Text + "|" + text?.GetValue(d))) seen.Add(d.Text + "|" + text?.GetValue(d));
            // Without a callback, every dialog is answered.
            return dialog != null && dialog(d);
        });
        return seen;
    }

    // A DALI query sent the way the handlers send it; -1 when no gear answers (0xNO).
    decimal Query(string commands)
    {
        App.Call(f, "DALI_Command_Multiple", commands, Wait);
        return (decimal)App.Call(f, "DALI_Command_GetValue", 10);
    }

    /// <summary>
    /// Matches on the displayed text; First throws when no entry matches, which fails the test.
    /// </summary>
    static void Choose(ComboBox c, string name) => c.SelectedIndex = Enumerable.Range(0, c.Items.Count).First(i => c.GetItemText(c.Items[i]) == name);

    void ScanAndSelect(string item)
    {
        Click("btn_DALI_Scan_Click_1");
        List.SelectedItem = item;
        // The device is set directly rather than through btn_DALI_Sel_Dev_Click. Its value is the
        // two-digit address prefix, e.g. "01_Device" gives "01".
        App.Set(f, "str_DALI_Device_Selected", item.Substring(0, 2));
    }

    [Fact]
    public void VersionResetScanAndList()
    {
        Assert.Contains(Click("btn_DALI_version_Click"), s => s.Contains("DALI PROGRAMMER is supported"));
        Click("btn_DALI_Scan_Click_1");
        // A scan lists the broadcast entry first, then one entry per gear on the bus.
        Assert.Equal(new[] { "ALL_DEVICES", "00_Device", "01_Device" }, Items);
        Assert.Contains(Click("btn_DALI_reset_Click"), s => s.Contains("Restart process terminated"));
        Assert.Empty(Items);
        Assert.Contains(Click("btn_List_Click"), s => s.Contains("No device was found"));   // the restarted programmer forgot its scan
        Click("btn_DALI_Scan_Click_1");
        Click("btn_List_Click");
        Assert.Equal(new[] { "ALL_DEVICES", "00_Device", "01_Device" }, Items);
    }

    [Fact]
    public void SelectIdentifiesEachDeviceKind()
    {
        Click("btn_DALI_Scan_Click_1");
        foreach (var (item, kind) in new[] { ("00_Device", "NFC_TCI"), ("01_Device", "NFC_Philips") })
        {
            List.SelectedItem = item;
            Click("btn_DALI_Sel_Dev_Click");
            Assert.Equal(kind, App.Prog("str_Program_Type"));
            Assert.Equal(item.Substring(0, 2), App.Get<string>(f, "str_DALI_Device_Selected"));
            // A worked example for "01_Device": "01_" + "SIM DALI GEAR " + "01" gives "01_SIM DALI
            // GEAR 01".
            Assert.Equal(item.Substring(0, 3) + "SIM DALI GEAR " + item.Substring(0, 2), List.SelectedItem);   // READ through the memory banks names it
        }
    }

    [Fact]
    public void TestBlinkFlashesAndRestoresTheLevel()
    {
        ScanAndSelect("01_Device");
        // Direct level 100 on gear 01, then c160, which is QUERY ACTUAL LEVEL (as the command list
        // test shows), so the blink starts from a known level.
        Assert.Equal(100, Query("a01#d100#c160"));
        int start = Log.Length;
        Click("btn_DALI_Test_Device_Click");
        // Keeps only the first word of each new log line, which is the token sent.
        string sent = string.Join(" ", Log.Substring(start).Split('\n').Select(l => l.Split(' ')[0]));
        // Address, read the level, four alternations of commands 5 and 6 (RECALL MAX LEVEL and
        // RECALL MIN LEVEL in the DALI command set), then d100 to restore the level read at the
        // start.
        Assert.Equal("a01 c160 c005 c006 c005 c006 c005 c006 c005 c006 d100", sent.Trim());
        Assert.Equal(100, Query("a01#c160"));
        List.Items.Add("05_Device");   // a gear gone from the bus since the scan
        List.SelectedItem = "05_Device";
        Click("btn_DALI_Test_Device_Click");
        // A gear that no longer answers must still leave the scan button enabled.
        Assert.True(App.Get<Button>(f, "btn_DALI_Scan").Enabled);
    }

    [Fact]
    public void LevelButtonsAndLogarithmicDimming()
    {
        ScanAndSelect("00_Device");
        // Each pair is run in order against the level the previous one left: STEP DOWN from 254
        // gives 253, and DOWN from 254 gives 245 in this simulation.
        foreach (var (handler, level) in new[] { ("btn_OFF_Click", 0), ("btn_ON_Click", 254), ("btn_STEP_DOWN_Click", 253), ("btn_STEP_UP_Click", 254),
            ("btn_Min_Level_Click", 1), ("btn_MAX_LEVEL_Click", 254), ("btn_DOWN_Click", 245), ("btn_UP_Click", 254) })
        {
            Click(handler);
            Assert.Equal(level, Query("a00#c160"));
        }
        Assert.Equal(100, Num("numericUpDown_DIMMING"));
        // percent -> level round((253 * log10(p) + 256) / 3); the level read back is shown as 10^((3 * level - 256) / 253)
        foreach (var (percent, level, shown) in new[] { (50, 229, 51), (1, 85, 1), (100, 254, 100), (0, 0, 0) })
        {
            Num("numericUpDown_DIMMING", percent);
            Click("btn_SET_DIMMING_Click");
            // The level token is always three digits, e.g. "d085" for 1%.
            Assert.Contains("d" + level.ToString("000") + " -> ANS_CMD_OK", Log);
            Assert.Equal(level, Query("a00#c160"));
            // Setting the box to 7 first proves that ACTUAL LEVEL overwrote it.
            Num("numericUpDown_DIMMING", 7);
            Click("button1_Click");   // ACTUAL LEVEL
            Assert.Equal(shown, Num("numericUpDown_DIMMING"));
        }
    }

    [Fact]
    public void FreeCommandAndQueryFromTheCommandList()
    {
        ScanAndSelect("00_Device");
        var type = App.Get<ComboBox>(f, "cmb_Type");
        var commands = App.Get<ComboBox>(f, "cmb_Commands");
        type.Text = "Query";
        // The handler is called explicitly so that cmb_Commands holds the Query entries before
        // Choose looks one up.
        App.Click(f, "cmb_Type_SelectedIndexChanged");
        Choose(commands, "QUERY ACTUAL LEVEL");
        Click("btn_DALI_SendCommand_Click");
        Assert.Equal("a00#c160", Text("txt_DALI_Command"));
        // A query shows its numeric answer; gear 00 of a fresh programmer answers 254.
        Assert.Equal("254", Text("txt_DALI_Cmd_Result"));
        type.Text = "Generic";
        App.Click(f, "cmb_Type_SelectedIndexChanged");
        Choose(commands, "IDENTIFY DEVICE");
        Click("btn_DALI_SendCommand_Click");
        // A command with no answer shows "CMD OK" instead of a number.
        Assert.Equal("CMD OK", Text("txt_DALI_Cmd_Result"));
        Assert.Contains("c037 -> ANS_CMD_OK", Log);
    }

    [Fact]
    public void DtrGetAndSet()
    {
        ScanAndSelect("00_Device");
        foreach (var (box, set, get, value) in new[] { ("numericUpDown_DALI_DTR0_MAX_LEVEL", "btn_SET_DTR0_Click", "btn_GET_DTR0_Click", 77),
            ("numericUpDown_DALI_DTR1", "btn_SET_DTR1_Click", "btn_GET_DTR1_Click", 49), ("numericUpDown_DALI_DTR2", "btn_SET_DTR2_Click", "btn_GET_DTR2_Click", 5) })
        {
            Num(box, value);
            Click(set);
            // The box is zeroed before the GET, so only the read can bring back the value.
            Num(box, 0);
            Click(get);
            Assert.Equal(value, Num(box));
            Assert.Equal(value.ToString(), Text("txt_DALI_Cmd_Result_bis"));
        }
        // Commands 152 and 156 (QUERY CONTENT DTR0 and DTR1) read the registers directly, apart
        // from the GET buttons.
        Assert.Equal(77, Query("a00#c152"));
        Assert.Equal(49, Query("a00#c156"));
    }

    [Fact]
    public void StoreDtr0AsLevelsFadeActualLevelResetAndLoadData()
    {
        ScanAndSelect("00_Device");
        Num("numericUpDown_DALI_DTR0_MAX_LEVEL", 200);
        Click("btn_DALI_DTR0_MaxLevel_Click");
        Assert.Equal(200, Num("numericUpDown_DALI_DTR0_MAX_LEVEL"));
        // Command 165 returns the fade time in the high nibble and the fade rate in the low one.
        // Storing time 3 gives 0x37 while the rate keeps 7; then storing rate 5 gives 0x35.
        foreach (var (handler, dtr0, query, value) in new[] { ("btn_DALI_DTR0_MinLevel_Click", 20, "c162", 20), ("btn_DALI_DTR0_SystemFailLevel_Click", 150, "c164", 150),
            ("btn_DALI_DTR0_PowerOnLevel_Click", 100, "c163", 100), ("btn_DALI_DTR0_FadeTime_Click", 3, "c165", 0x37), ("btn_DALI_DTR0_FadeRate_Click", 5, "c165", 0x35) })
        {
            Num("numericUpDown_DALI_DTR0_MAX_LEVEL", dtr0);
            Click("btn_SET_DTR0_Click");
            // Passes unless a dialog mentions "Wrong".
            Assert.DoesNotContain(Click(handler), s => s.Contains("Wrong"));
            Assert.Equal(value, Query("a00#" + query));
        }
        Query("a00#d120");
        Click("btn_DALI_DTR0_ActualLevel_Click");
        // The direct level 120 sent through Query is copied into DTR0 and shown in the box.
        Assert.Equal(120, Num("numericUpDown_DALI_DTR0_MAX_LEVEL"));   // DTR0 = actual level
        Click("btn_DALI_DTR0_LoadData_Click");
        Assert.Equal(new decimal[] { 200, 20 }, new[] { Num("numericUpDown_DALI_DTR0_MAX_LEVEL"), Num("numericUpDown_DALI_DTR0_MIN_LEVEL") });
        Click("btn_DALI_DTR0_RESET_Click");
        Click("btn_DALI_DTR0_LoadData_Click");
        // After the reset, the gear reports the default maximum 254 and minimum 1.
        Assert.Equal(new decimal[] { 254, 1 }, new[] { Num("numericUpDown_DALI_DTR0_MAX_LEVEL"), Num("numericUpDown_DALI_DTR0_MIN_LEVEL") });
        List.SelectedItem = "ALL_DEVICES";
        App.Set(f, "str_DALI_Device_Selected", "ALL_DEVICES");
        Num("numericUpDown_DALI_DTR0_MAX_LEVEL", 77);
        // With the broadcast entry selected, LoadData refuses with a message, leaves the box at 77
        // and sends no address token.
        Assert.Contains(Click("btn_DALI_DTR0_LoadData_Click"), s => s.Contains("not ALL_DEVICES"));
        Assert.Equal(77, Num("numericUpDown_DALI_DTR0_MAX_LEVEL"));
        Assert.DoesNotContain("aALL_DEVICES", Log);
    }

    [Fact]
    public void ShortAddressSetCancelCommissionAndReorder()
    {
        ScanAndSelect("01_Device");
        Num("numericUpDown_ADDRESS", 12);
        Click("btn_SET_ADDRESS_Click");
        Assert.Equal(new[] { "ALL_DEVICES", "00_Device", "12_Device" }, Items);
        // The list entry is renamed in place, and DTR0 goes out as three digits, e.g. 25 as
        // "val025".
        Assert.Contains("val025 ", Log);   // DTR0 = (12 << 1) | 1
        Click("btn_DALI_Scan_Click_1");
        Assert.Equal(new[] { "ALL_DEVICES", "00_Device", "12_Device" }, Items);   // "ADDR 12;..." -> 12
        List.SelectedItem = "00_Device";
        Click("btn_CANCEL_ADDRESS_Click");
        Assert.Equal(new[] { "ALL_DEVICES", "12_Device" }, Items);
        // Command 145 asks whether a gear is present; after cancelling, address 00 gives no
        // answer, which reads as −1.
        Assert.Equal(-1, Query("a00#c145"));   // 0xNO
        Click("btn_DALI_COMM_New_Dev_Click");  // new devices only
        Assert.Contains("rndff -> ADDR 00", Log);
        // Only the gear without an address takes part, so it gets ADDR 00 and is appended after
        // 12.
        Assert.Equal(new[] { "ALL_DEVICES", "12_Device", "00_Device" }, Items);
        Click("btn_Reorder_Devices_List_Click");
        Assert.Equal(new[] { "ALL_DEVICES", "00_Device", "12_Device" }, Items);
        // Choosing all devices in the commissioning dialog re-addresses every gear; 12 is gone and
        // the list ends 00, 01.
        Click("btn_DALI_COMM_New_Dev_Click", d => { if (d is frm_DALI_Commission c) c.rb_DALI_All_Devices.Checked = true; return false; });
        Assert.Contains("rnd00 -> ADDR", Log);
        Assert.Equal(new[] { "ALL_DEVICES", "00_Device", "01_Device" }, Items);
    }

    [Fact]
    public void RejectedCommandShowsItsErrorAndNoAnswerReadsAsMinusOne()
    {
        ScanAndSelect("00_Device");
        Num("numericUpDown_DALI_DTR0_MAX_LEVEL", 200);
        Click("btn_DALI_DTR0_MaxLevel_Click");
        List.SelectedItem = "ALL_DEVICES";
        // Gear 00's maximum is 200 and gear 01's stays 254, so their two answers to the broadcast
        // level query collide.
        Click("btn_MAX_LEVEL_Click");   // gears at 200 and 254 answer the level query together
        Assert.Contains("ERROR", Text("lbl_Status"));
        // No gear has address 09, so the query returns −1.
        Assert.Equal(-1, Query("a09#c160"));
        Assert.Equal(200, Query("a00#c160"));
    }

    [Fact]
    public void TerminalOnTheProgrammersPortWithTheCommandBuilder()
    {
        string terminal = null, built = null;
        var seen = Click("btn_CheckDevice_Click", d =>
        {
            // Other dialogs return false and are answered normally.
            if (!(d is frm_TeraTerm t)) return false;
            // The terminal dialog can still be listed on later ticks; returning true leaves it
            // alone once the work is done.
            if (terminal != null) return true;
            terminal = "";
            t.txtPort.Text = port;
            // The handlers are called directly while the dialog is modal, sending raw tokens
            // through the terminal's own connection.
            App.Call(t, "btn_Connect_Click", t, EventArgs.Empty);
            App.Call(t, "Send_Command", "a00#c160", 200);
            var b = new frm_Dali_Commands();
            b.Show();
            App.Get<NumericUpDown>(b, "numericUpDown_DIMMING").Value = 50;
            // 50% becomes d229 by the same formula Form1 uses; the builder's time lapse is passed
            // on with it.
            App.Call(b, "btn_SET_DIMMING_Click", b, EventArgs.Empty);
            built = b.str_DALI_Command;
            App.Call(t, "Send_Command", b.str_DALI_Command + "#c160", b.int_DALI_TimeLaps);
            terminal = App.Get<TextBox>(t, "txt_Terminal").Text;
            t.Close();
            return true;
        });
        Assert.Equal("d229", built);
        Assert.False(Sport.IsOpen);   // Form1 closed its own connection first
        // 0xFE is 254, the first query's answer.
        Assert.Contains("0xFE", terminal);
        Assert.Contains("ANS_CMD_OK", terminal);
        Assert.Contains("0xE5", terminal);   // level 229
    }
}
