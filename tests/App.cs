/*
 * Runs the converter's entry point on one shared STA thread and drives its FrmMain from the test
 * thread. A static thread takes queued Main calls one at a time; each App queues one, waits for
 * its new form, and then reads and clicks through Invoke. Modal dialogs are answered by a WinForms
 * timer armed just before they open, because opening one blocks the UI call until the dialog
 * closes. Dispose closes the form and waits for Main to return, so the next test gets the thread.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Free_Docx_to_Doc_Converter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the program as its Main does and drives its FrmMain from the test. Every run of Main takes the same UI
// thread, as Mono's WindowsFormsSynchronizationContext posts to the thread that first used it.
sealed class App : IDisposable
{
    /// <summary>
    /// Queued Main calls; the UI thread runs them in order, so a new run starts only after the
    /// previous form has closed.
    /// </summary>
    private static readonly BlockingCollection<Action> Runs = new BlockingCollection<Action>();

    public readonly FrmMain Form;
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "Free_Docx_to_Doc_Converter.Tests");
    private readonly ManualResetEvent ended = new ManualResetEvent(false);

    static App()
    {
        Thread thread = new Thread(() =>
        {
            foreach (Action run in Runs.GetConsumingEnumerable())
                run();
        });
        // A background thread does not keep the test process alive, and STA is the apartment
        // WinForms dialogs require.
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    // Each test starts with an empty Folder; the folder itself stays, as Mono's file dialog opens where it was last.
    public App()
    {
        if (Directory.Exists(Folder))
            Directory.Delete(Folder, true);
        Directory.CreateDirectory(Folder);
        // Forms from earlier runs may still be listed, so only a form missing from this snapshot
        // counts as the new one.
        FrmMain[] before = Application.OpenForms.OfType<FrmMain>().ToArray();
        Runs.Add(() =>
        {
            typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null);
            ended.Set();
        });
        // Mono gives the form its handle before it records the thread that made it; until then Invoke runs on the caller.
        Form = WaitFor(() => Application.OpenForms.OfType<FrmMain>().FirstOrDefault(f => f.InvokeRequired && !before.Contains(f)));
        // Waits until the UI thread is pumping messages and has run this empty delegate, so the
        // form is up before the test acts.
        On(() => { });
    }

    public DataGridView Grid { get { return Form.dgvContent; } }

    public T Control<T>(string name) where T : Control
    {
        return (T)Form.Controls.Find(name, true).Single();
    }

    public T On<T>(Func<T> action)
    {
        return (T)Form.Invoke(action);
    }

    public void On(Action action)
    {
        Form.Invoke(action);
    }

    // Arms a timer that answers the dialog that opens, then runs open, which shows that dialog, all on the UI thread.
    public void Answer(Action<Form> answer, Action open)
    {
        On(() =>
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The first visible form that was not open before is the dialog, and the timer is
                // disposed so it answers only once. Ticks still arrive while ShowDialog runs its
                // own message loop.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
            // Blocks until the dialog closes, so Answer returns only after answer has run.
            open();
        });
    }

    public static void Press(Form dialog, string button)
    {
        dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
    }

    public void AddFiles(params string[] paths)
    {
        Answer(dialog =>
        {
            // Quoted names separated by spaces, typed into the editable combo box, pick several
            // files at once.
            dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", paths.Select(p => "\"" + p + "\""));
            Press(dialog, "Open");
        }, Form.btnFileAdd.PerformClick);
    }

    public void AddFolder(string folder)
    {
        Answer(dialog =>
        {
            // FrmMain reads SelectedPath once ShowDialog returns OK, so setting it on the
            // component is enough.
            Form.FolderBrowserDialog1.SelectedPath = folder;
            Press(dialog, "OK");
        }, Form.Button1.PerformClick);
    }

    public void ClickCell(int row, int column)
    {
        On(() =>
        {
            // dgvContent_CellClick acts on CurrentRow, so the current cell must be set before the
            // event is raised.
            Grid.CurrentCell = Grid.Rows[row].Cells[column];
            Raise(Grid, "OnCellClick", new DataGridViewCellEventArgs(column, row));
        });
    }

    // Raises a control's event through its protected On... method, as a mouse on it would.
    public static void Raise(Control control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    public object Cell(int row, string column)
    {
        return On(() => Grid.Rows[row].Cells[column].Value);
    }

    public string[] Column(string name)
    {
        return On(() => Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[name].Value).ToArray());
    }

    public string[] Statuses()
    {
        return Column("Status");
    }

    public void WaitForStatuses(params string[] statuses)
    {
        WaitUntil(() => Statuses().SequenceEqual(statuses));
    }

    public static T WaitFor<T>(Func<T> found) where T : class
    {
        T result = null;
        WaitUntil(() => (result = found()) != null);
        return result;
    }

    public static void WaitUntil(Func<bool> done)
    {
        // Checks every 50 ms and throws TimeoutException after 600 sleeps, about 30 seconds,
        // without success.
        for (int i = 0; !done(); i++, Thread.Sleep(50))
            if (i == 600)
                throw new TimeoutException();
    }

    // A .docx holding just the paragraphs that are given, each one run of text.
    public string Docx(string name, params string[] paragraphs)
    {
        string path = Path.Combine(Folder, name);
        // Creating the zip fails if the name already exists, so each name is used once per App.
        // Only word/document.xml is written; a tab splits a paragraph's text into two w:t elements
        // with a w:tab between them. Text is not XML-escaped, so paragraphs must not hold the
        // less-than or ampersand characters.
        using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
        using (StreamWriter writer = new StreamWriter(zip.CreateEntry("word/document.xml").Open()))
            writer.Write("<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>" +
                string.Concat(paragraphs.Select(p => "<w:p><w:r><w:t xml:space=\"preserve\">" + p.Replace("\t", "</w:t><w:tab/><w:t>") + "</w:t></w:r></w:p>")) +
                "</w:body></w:document>");
        return path;
    }

    // The paragraphs of a Word 97-2003 document as antiword reads them.
    public static string[] Antiword(string path)
    {
        ProcessStartInfo start = new ProcessStartInfo("antiword", "-w 0 -m UTF-8.txt \"" + path + "\"") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
        using (Process process = Process.Start(start))
        {
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            // Drops the first character and the trailing newlines, then gives one entry per line,
            // so an empty paragraph comes back as an empty string.
            return text.Substring(1).TrimEnd('\n').Split('\n');
        }
    }

    public void Dispose()
    {
        // Tests that close the form themselves leave it disposed, so Close is called only while
        // the form is still open.
        if (!Form.IsDisposed)
            On(Form.Close);
        ended.WaitOne();
    }
}
