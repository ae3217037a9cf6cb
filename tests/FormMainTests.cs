/*
 * Drives the converter's main window as a user would, through xUnit tests that run on one thread
 * and share the open-forms list and one temporary folder. Each test gets a fresh shown form and
 * folder from the constructor, and Dispose closes every window and deletes the folder. File
 * dialogs are answered by a timer that fires inside the dialog's own message loop, and other input
 * is raised through Control's protected On... methods. Test audio comes from Wav, which writes a
 * short PCM file that the real encoder can read.
 */
using System.Diagnostics;
using System.Reflection;
using LameMP3Converter;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Parallel runs are switched off because every test reads Application.OpenForms and the same
/// folder, so two tests at once would find each other's windows and files.
/// </summary>
public class FormMainTests : IDisposable
{
    readonly Form_Main form = new Form_Main();
    // One fixed folder: Mono's file dialog reopens in the last folder it used and stops on an
    // error box when that folder is gone.
    readonly string folder = Path.Combine(Path.GetTempPath(), "LameMP3Converter.Tests", "my music");

    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with its own shown form and
    /// an existing folder.
    /// </summary>
    public FormMainTests()
    {
        Directory.CreateDirectory(folder);
        form.Show();
    }

    /// <summary>
    /// Closing every open form also removes help windows and any dialog a test left open; the
    /// recursive delete removes the parent test folder, not just the music folder.
    /// </summary>
    public void Dispose()
    {
        foreach (var open in Application.OpenForms.Cast<Form>().ToList())
            open.Close();
        Directory.Delete(Path.GetDirectoryName(folder), true);
    }

    /// <summary>
    /// The search covers nested controls, and Single throws when a name matches no control or
    /// several.
    /// </summary>
    T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    ListBox List => Find<ListBox>("listBox_SelectFilesToCompress");

    /// <summary>Raises a protected On... event method, as Windows Forms does for user input.</summary>
    static void Raise(Control control, string method, EventArgs e) =>
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });

    /// <summary>
    /// The effect starts as None, so the drag-enter test can only pass if the form's handler sets
    /// it.
    /// </summary>
    static DragEventArgs Drop(IDataObject data) =>
        new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);

    /// <summary>Answers the next file dialog as a user does: types the name and clicks Open or Cancel.</summary>
    static void AnswerFileDialog(string fileName, string button = "Open")
    {
        // PerformClick blocks while the modal dialog runs, so this timer must be started first;
        // its ticks are then pumped by the dialog's loop.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Open");
            if (dialog == null)
                return;
            // The timer is disposed before the dialog is answered, so it answers exactly one
            // dialog and then stops.
            timer.Dispose();
            // The editable combo box is the file-name field; several files are typed as quoted
            // names separated by spaces.
            dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
            dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        };
        timer.Start();
    }

    /// <summary>
    /// Writes one second of 16-bit mono PCM at 8000 Hz: 8000 samples × 2 bytes = 16000 data bytes,
    /// so the RIFF size is 36 + 16000 = 16036, the byte rate is 16000 and the block align is 2.
    /// </summary>
    string Wav(string name)
    {
        var path = Path.Combine(folder, name);
        const int samples = 8000;
        using var writer = new BinaryWriter(File.Create(path));
        writer.Write("RIFF".ToCharArray()); writer.Write(36 + samples * 2); writer.Write("WAVEfmt ".ToCharArray());
        writer.Write(16); writer.Write((short)1); writer.Write((short)1); writer.Write(8000); writer.Write(16000);
        writer.Write((short)2); writer.Write((short)16); writer.Write("data".ToCharArray()); writer.Write(samples * 2);
        for (int i = 0; i < samples; i++)
            writer.Write((short)(8000 * Math.Sin(i * 0.3)));
        return path;
    }

    [Fact]
    public void Start_ShowsTheMainWindowWithTheVersion()
    {
        // The fixture's form is closed because the entry point opens its own main window and runs
        // the message loop until that window closes.
        form.Close();
        string title = null, version = null;
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        // This tick runs inside the loop the entry point starts, reads the window and then closes
        // it, so Invoke returns and the asserts can run.
        timer.Tick += (s, e) =>
        {
            timer.Dispose();
            var main = Application.OpenForms.OfType<Form_Main>().Single();
            title = main.Text;
            version = main.Controls.Find("label_Версия", true).Single().Text;
            main.Close();
        };
        timer.Start();
        typeof(Form_Main).Assembly.EntryPoint.Invoke(null, null);
        Assert.Equal("LameMP3Converter", title);
        Assert.Equal("© BelvaLor, 2023, v.1.0.0.", version);
    }

    [Fact]
    public void SelectEncoder_ShowsTheChosenPath()
    {
        AnswerFileDialog("/usr/bin/lame");
        Find<Button>("button_SelectEncoder").PerformClick();
        Assert.Equal("/usr/bin/lame", form.encoderPath);
        Assert.Equal("Энкодер: /usr/bin/lame", Find<Label>("label_Info_EncoderPath").Text);
    }

    [Fact]
    public void KeyString_FollowsEveryEdit()
    {
        var textBox = Find<TextBox>("textBox_Entry_KeyStringExpert");
        textBox.Text = "-h";
        Assert.Equal("Параметры сжатия: -h", Find<Label>("label_Info_KeyString").Text);
        textBox.Text = "-h -b 192";
        Assert.Equal("Параметры сжатия: -h -b 192", Find<Label>("label_Info_KeyString").Text);
        Assert.Equal("-h -b 192", form.keyString);
    }

    [Fact]
    public void DoubleClickOnTheList_AddsEveryChosenFile()
    {
        var first = Wav("one.wav");
        var second = Wav("two.wav");
        AnswerFileDialog("\"" + first + "\" \"" + second + "\"");
        Raise(List, "OnDoubleClick", EventArgs.Empty);
        // The items are sorted, so the check does not depend on the order in which the dialog
        // returns the names.
        Assert.Equal(new[] { first, second }, List.Items.Cast<string>().OrderBy(p => p));

        var third = Wav("three.wav");
        AnswerFileDialog(third);
        Raise(List, "OnDoubleClick", EventArgs.Empty);
        // A cancelled dialog must add nothing, so the count stays at three.
        AnswerFileDialog(first, "Cancel");
        Raise(List, "OnDoubleClick", EventArgs.Empty);
        Assert.Equal(3, List.Items.Count);
        Assert.Equal(List.Items.Cast<string>(), form.filesToCompress);
    }

    [Fact]
    public void DropOnTheList_AcceptsFilesOnlyAndAddsThem()
    {
        var text = Drop(new DataObject(DataFormats.Text, "one.wav"));
        Raise(List, "OnDragEnter", text);
        Assert.Equal(DragDropEffects.None, text.Effect);

        var paths = new[] { Wav("one.wav"), Wav("two.wav") };
        var files = Drop(new DataObject(DataFormats.FileDrop, paths));
        Raise(List, "OnDragEnter", files);
        Assert.NotEqual(DragDropEffects.None, files.Effect);
        Raise(List, "OnDragDrop", files);
        Assert.Equal(paths, List.Items.Cast<string>());
    }

    [Fact]
    public void Compress_WritesAnMp3BesideEachWav()
    {
        var wavs = new[] { Wav("a.wav"), Wav("b c.wav"), Wav("d.wav") };
        AnswerFileDialog("/usr/bin/lame");
        Find<Button>("button_SelectEncoder").PerformClick();
        Find<TextBox>("textBox_Entry_KeyStringExpert").Text = "-h -b 192";
        // Two separate drops check that dropped files are added to the list rather than replacing
        // it; one name also contains a space.
        Raise(List, "OnDragDrop", Drop(new DataObject(DataFormats.FileDrop, wavs.Take(2).ToArray())));
        Raise(List, "OnDragDrop", Drop(new DataObject(DataFormats.FileDrop, wavs.Skip(2).ToArray())));

        Find<Button>("button_CompressFiles").PerformClick();

        var mp3s = wavs.Select(w => Path.ChangeExtension(w, ".mp3")).ToList();
        var watch = Stopwatch.StartNew();
        // Waits until every MP3 exists and no lame process is still writing, giving up after 30
        // seconds; the size check then fails on any file that is missing or too small.
        while ((!mp3s.All(File.Exists) || Process.GetProcessesByName("lame").Any()) && watch.Elapsed.TotalSeconds < 30)
            Thread.Sleep(100);
        Assert.All(mp3s, mp3 => Assert.True(new FileInfo(mp3).Length > 1000, mp3));
    }

    [Fact]
    public void Compress_DoesNothingWithoutAnEncoder()
    {
        var wav = Wav("a.wav");
        Find<TextBox>("textBox_Entry_KeyStringExpert").Text = "-h -b 192";
        Raise(List, "OnDragDrop", Drop(new DataObject(DataFormats.FileDrop, new[] { wav })));

        Find<Button>("button_CompressFiles").PerformClick();

        // The one-second wait gives a wrongly started encoder time to write a file before the
        // check that none appeared.
        Thread.Sleep(1000);
        Assert.False(File.Exists(Path.ChangeExtension(wav, ".mp3")));
    }

    [Fact]
    public void EachHelpItem_OpensItsOwnWindowWithItsWholeText()
    {
        var help = (ToolStripMenuItem)form.MainMenuStrip.Items["ToolStripMenuItem_Info"];
        foreach (ToolStripItem item in help.DropDownItems)
        {
            item.PerformClick();
            var info = Application.OpenForms.OfType<Form_Info>().Last();
            Assert.Equal(item.Text, info.Text);
            Assert.True(info.Visible && !info.Modal);
            var textBox = (TextBox)info.Controls.Find("textBox_Info_Content", true).Single();
            Assert.Equal(info.content, textBox.Text);
            Assert.True(textBox.Lines.Length > 10, item.Text);
        }
        // Four help windows are expected to be open together, so no click may close or reuse the
        // window an earlier click opened.
        Assert.Equal(4, Application.OpenForms.OfType<Form_Info>().Count());
    }
}
