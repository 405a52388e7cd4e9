using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lettore_NFC;

// Test helpers for Lettore_NFC: Form1 and Program members by name, dialogs answered by a timer,
// the program started as a process.
static class App
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    public static readonly Type Program = typeof(Form1).Assembly.GetType("Lettore_NFC.Program");
    public static string BinDir => Path.GetDirectoryName(typeof(Form1).Assembly.Location);

    public static object Prog(string name) => Program.GetField(name, All).GetValue(null);
    public static void Prog(string name, object value) => Program.GetField(name, All).SetValue(null, value);
    public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
    public static void Set(object o, string name, object value) => o.GetType().GetField(name, All).SetValue(o, value);

    public static object Call(object o, string name, params object[] args)
    {
        MethodInfo m = o.GetType().GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
        try { return m.Invoke(o, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    // Clicks a handler as the button does.
    public static void Click(Form1 f, string handler) => Call(f, handler, f, EventArgs.Empty);

    // Form1 as the program creates it (without Form1_Load's start-up dialogs).
    public static Form1 NewForm1(params string[] args)
    {
        Form1 f = new Form1(args);
        f.CreateControl();
        return f;
    }

    // Answers every modal dialog (message boxes, secondary forms) other than the ones listed, with its
    // AcceptButton or OK, while the test code runs on the UI thread. Returns the titles/texts it saw.
    public static System.Collections.Generic.List<string> AnswerDialogs(Action action, Func<Form, bool> keepOpen = null)
    {
        var seen = new System.Collections.Generic.List<string>();
        Exception failed = null;   // a check that fails in keepOpen closes its dialog; the test then fails instead of hanging
        var t = new Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
            {
                try { if (!d.Modal || (keepOpen != null && keepOpen(d))) continue; }
                catch (Exception x) { failed = failed ?? x; d.DialogResult = DialogResult.Cancel; continue; }
                seen.Add(d.Text + "|" + string.Join("|", d.Controls.Cast<Control>().Select(c => c.Text)));
                if (d.AcceptButton != null) d.AcceptButton.PerformClick();
                else { d.DialogResult = DialogResult.OK; }
            }
        };
        t.Start();
        try { action(); }
        finally { t.Stop(); t.Dispose(); }
        if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
        return seen;
    }

    // Runs Lettore_NFC.exe with arguments; returns exit code and standard output.
    public static (int code, string output) Run(string tagFile, params string[] args)
    {
        var psi = new ProcessStartInfo("mono", "Lettore_NFC.exe " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
        { WorkingDirectory = BinDir, UseShellExecute = false, RedirectStandardOutput = true };
        if (tagFile != null) psi.EnvironmentVariables["NORTAVIO_SIM_TAGS"] = tagFile;
        using (Process p = Process.Start(psi))
        {
            string output = p.StandardOutput.ReadToEnd();
            if (!p.WaitForExit(120000)) { p.Kill(); throw new TimeoutException(output); }
            return (p.ExitCode, output);
        }
    }

    // A copy of the sample tag file (the simulated reader writes into it).
    public static string TagFile(params int[] lines)
    {
        string[] tags = File.ReadAllLines(Path.Combine(BinDir, "SimulatedTags.txt")).Where(l => !l.StartsWith("#") && l.Trim() != "").ToArray();
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, lines.Length == 0 ? tags : lines.Select(i => tags[i]).ToArray());
        return path;
    }
}
