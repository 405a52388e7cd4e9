/*
 * Checks the program two ways: running it with "checkreader" must exit 0 and print the reader ID,
 * and a new Form1 must have its control fields set and handlers attached to key events, found by
 * reflection on each component's protected event list.
 */
using System.Linq;
using System.Windows.Forms;
using Lettore_NFC;
using Xunit;

public class StartTests
{
    [Fact]
    public void CheckReaderPrintsTheReaderIdAndExitsZero()
    {
        var (code, output) = App.Run(App.TagFile(), "checkreader");
        Assert.Equal(0, code);
        Assert.Contains("Reader ID: 1", output);
    }

    [Fact]
    public void Form1HasEveryControlItsCodeUsesAndItsHandlersWired()
    {
        Form1 f = App.NewForm1();
        // every control field is created by the designer parts
        var missing = typeof(Form1).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
            .Where(x => typeof(Control).IsAssignableFrom(x.FieldType) && x.GetValue(f) == null && x.Name != "f_Grafico_Midnight" && !x.Name.StartsWith("NFC_") && !x.Name.StartsWith("f_") && !new[] { "DALI_Tab_Commands", "Tab_LOG", "tabPage_Home_GBL" }.Contains(x.Name))  // looked up by Form1_Load
            .Select(x => x.Name).ToList();
        // Any control field still null after construction, apart from the excluded names, is
        // listed here and fails the test.
        Assert.Empty(missing);
        // Load, FormClosed, READ, WRITE and the log box reach their handlers (Mono's event keys)
        foreach (var (c, type, evt) in new (object, System.Type, string)[] { (f, typeof(Form), "LoadEvent"), (f, typeof(Form), "FormClosedEvent"),
            (App.Get<object>(f, "btn_ConnectRead"), typeof(Control), "ClickEvent"), (App.Get<object>(f, "btn_ConnectWrite"), typeof(Control), "ClickEvent"),
            (App.Get<object>(f, "textBox_Data"), typeof(Control), "TextChangedEvent") })
        {
            // The static field is read with a null instance and holds the key under which that
            // event's delegate is stored.
            var key = type.GetField(evt, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(c);
            // The indexer gives null when no handler was added under that key.
            Assert.NotNull(events[key]);
        }
        f.Dispose();
    }
}
