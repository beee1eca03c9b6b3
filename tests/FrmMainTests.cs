/*
 * End-to-end tests of FrmMain, each running the real program through App with real DevExpress
 * conversion and checking the .doc output with antiword. Rows are added through the dialogs, cells
 * and buttons are clicked as a user would click them, and the tests wait on the Status column
 * because conversions finish on other threads. Short, Long and Large are paragraph sets for the
 * generated .docx files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class FrmMainTests
{
    /// <summary>
    /// Holds an empty paragraph, non-ASCII letters and a tab, all of which must come back unchanged
    /// from the .doc.
    /// </summary>
    private static readonly string[] Short = { "First paragraph", "", "Caf\u00e9 \u20ac\tafter a tab", "Last" };
    private static readonly string[] Long = Enumerable.Range(1, 40).Select(i => "Paragraph " + i).ToArray();
    /// <summary>
    /// 200,000 lines make a conversion slow enough to be seen running or stopped.
    /// </summary>
    private static readonly string[] Large = Enumerable.Range(0, 200000).Select(i => "Line " + i).ToArray();

    [Fact]
    public void StartSelectsTheDocFormatAndShowsTrayIconAndAd()
    {
        using (App app = new App())
        {
            // With no border, the window is moved by dragging Panel1.
            Assert.Equal(FormBorderStyle.None, app.Form.FormBorderStyle);
            Assert.Equal("Microsoft Document 2000-2003(*.doc)", app.On(() => app.Control<ComboBox>("cbFormats").Text));
            Assert.True(app.Form.NotifyIcon1.Visible);
            // The ad control sits in WebBrowser1, which lies inside pnlAdv.
            Assert.Same(app.Form.pnlAdv, app.Form.WebBrowser1.Parent);
            Assert.Single(app.Form.WebBrowser1.Controls.OfType<ads.ads>());
        }
    }

    [Fact]
    public void AddFilesAddsAnIdleMarkedRowForEachChosenFile()
    {
        using (App app = new App())
        {
            string first = app.Docx("first.docx", Long);
            string second = app.Docx("second.docx", Short);
            app.AddFiles(first, second);

            Assert.Equal(new[] { "first.docx", "second.docx" }, app.Column("FileName"));
            Assert.Equal(true, app.Cell(1, "Check"));
            Assert.Equal(0, app.Cell(1, "Progress"));
            // (Length + 1023) / 1024 is an integer ceiling, matching btnFileAdd_Click: 1500 bytes
            // gives 2523 / 1024 = 2.
            Assert.Equal((new FileInfo(second).Length + 1023) / 1024 + " KB", app.Cell(1, "DocumentSize"));
            Assert.Equal("Idle", app.Cell(1, "Status"));
            Assert.Equal("4", app.Cell(1, "Cancel"));
            Assert.Equal("Start", app.On(() => app.Grid.Rows[1].Cells["Cancel"].ToolTipText));
        }
    }

    [Fact]
    public void AddFolderAddsARowForEveryDocxInIt()
    {
        using (App app = new App())
        {
            app.Docx("one.docx", Short);
            app.Docx("two.docx", Short);
            File.WriteAllText(Path.Combine(app.Folder, "notes.txt"), "not a document");
            app.AddFolder(app.Folder);

            // Sorted because Directory.GetFiles promises no order; the *.docx pattern leaves out
            // notes.txt.
            Assert.Equal(new[] { "one.docx", "two.docx" }, app.Column("FileName").OrderBy(n => n));
        }
    }

    [Fact]
    public void ClickOnARowFlipsItsMark()
    {
        using (App app = new App())
        {
            app.AddFiles(app.Docx("a.docx", Short));
            // Any column but 6 flips the mark, so column 1 clears it and column 3 sets it again.
            app.ClickCell(0, 1);
            Assert.Equal(false, app.Cell(0, "Check"));
            app.ClickCell(0, 3);
            Assert.Equal(true, app.Cell(0, "Check"));
        }
    }

    [Fact]
    public void CustomizeWithoutAFolderAsksForOneAndStartsNothing()
    {
        using (App app = new App())
        {
            app.AddFiles(app.Docx("a.docx", Short));
            // Custom output with an empty folder box makes initialInformation fail before the
            // worker starts.
            app.On(() => app.Control<RadioButton>("rbCustom").Checked = true);
            string caption = null;
            app.Answer(box => { caption = box.Text; box.Close(); }, app.Form.Button3.PerformClick);

            Assert.Equal("No Output Folder Selected", caption);
            Assert.False(app.Form.BackgroundWorker1.IsBusy);
            Assert.Equal(new[] { "Idle" }, app.Statuses());
        }
    }

    [Fact]
    public void QueueConvertsTheMarkedFilesIntoTheBrowsedFolder()
    {
        using (App app = new App())
        {
            string output = Directory.CreateDirectory(Path.Combine(app.Folder, "out")).FullName;
            app.AddFiles(app.Docx("short.docx", Short), app.Docx("long.docx", Long), app.Docx("unmarked.docx", Short));
            // Unmarks the third file, which must stay Idle and produce no output.
            app.ClickCell(2, 1);
            app.On(() => app.Control<RadioButton>("rbCustom").Checked = true);
            app.Answer(dialog => { app.Form.FolderBrowserDialog2.SelectedPath = output; App.Press(dialog, "OK"); }, app.Control<Button>("btnBrowse").PerformClick);
            app.On(app.Form.Button3.PerformClick);

            app.WaitForStatuses("Completed!", "Completed!", "Idle");
            // The second of the two queued rows reports Round(2/2*100) = 100.
            App.WaitUntil(() => app.On(() => app.Form.ProgressBarAll.Value) == 100);
            Assert.Equal(100, app.Cell(1, "Progress"));
            Assert.Equal(Short, App.Antiword(Path.Combine(output, "short.doc")));
            Assert.Equal(Long, App.Antiword(Path.Combine(output, "long.doc")));
            Assert.Equal(new[] { "long.doc", "short.doc" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
            // Nothing is written beside the sources when a custom folder is chosen.
            Assert.Empty(Directory.GetFiles(app.Folder, "*.doc"));
        }
    }

    [Fact]
    public void AFileThatCannotBeReadEndsStopped()
    {
        using (App app = new App())
        {
            string broken = Path.Combine(app.Folder, "broken.docx");
            // The file is not a zip, so LoadDocument fails; the queue marks the row Stopped with
            // progress 0 and goes on to the next file.
            File.WriteAllText(broken, "not a zip");
            app.AddFiles(broken, app.Docx("after.docx", Short));
            app.On(app.Form.Button3.PerformClick);

            app.WaitForStatuses("Stopped", "Completed!");
            Assert.Equal(0, app.Cell(0, "Progress"));
            Assert.False(File.Exists(Path.Combine(app.Folder, "broken.doc")));
            Assert.Equal(Short, App.Antiword(Path.Combine(app.Folder, "after.doc")));
        }
    }

    [Fact]
    public void ParallelConvertsEachFileBesideItsSource()
    {
        using (App app = new App())
        {
            app.AddFiles(app.Docx("large.docx", Large), app.Docx("short.docx", Short), app.Docx("long.docx", Long));
            app.On(() => app.Control<RadioButton>("radioParallel").Checked = true);
            app.On(app.Form.Button3.PerformClick);

            App.WaitUntil(() => "Completed!".Equals(app.Cell(1, "Status")));
            // startParallel joins large.docx first, so short.docx is done while the run is still
            // busy and the bar is still below 100.
            Assert.True(app.On(() => app.Form.BackgroundWorker1.IsBusy && app.Form.ProgressBarAll.Value < 100));
            app.WaitForStatuses("Completed!", "Completed!", "Completed!");
            App.WaitUntil(() => app.On(() => app.Form.ProgressBarAll.Value) == 100);
            Assert.Equal(Short, App.Antiword(Path.Combine(app.Folder, "short.doc")));
            Assert.Equal(Long, App.Antiword(Path.Combine(app.Folder, "long.doc")));
        }
    }

    [Fact]
    public void TheRowButtonConvertsThatFileAlone()
    {
        using (App app = new App())
        {
            app.AddFiles(app.Docx("short.docx", Short), app.Docx("long.docx", Long));
            // Column 6 of the second row converts only that row, beside its source.
            app.ClickCell(1, 6);

            app.WaitForStatuses("Idle", "Completed!");
            Assert.Equal("a", app.Cell(1, "Cancel"));
            Assert.Equal(Long, App.Antiword(Path.Combine(app.Folder, "long.doc")));
            Assert.False(File.Exists(Path.Combine(app.Folder, "short.doc")));
        }
    }

    [Fact]
    public void TheRowButtonStopsARunningFile()
    {
        using (App app = new App())
        {
            string large = app.Docx("large.docx", Large);
            string shorter = app.Docx("short.docx", Short);
            app.AddFiles(large, app.Docx("other.docx", Large), shorter);
            // Rows started from their action cells run as separate threads; the two large ones
            // stay busy while the short one finishes.
            app.ClickCell(0, 6);
            app.ClickCell(1, 6);
            app.ClickCell(2, 6);
            // A row can be stopped once it holds the thread that converts it.
            App.WaitUntil(() => "Completed!".Equals(app.Cell(2, "Status")) && app.On(() => app.Grid.Rows[0].Tag) != null);
            // Row 0 was started by its cell, so IsModified routes this stop to killSingleProcess,
            // which aborts the thread held in Tag.
            app.ClickCell(0, 6);

            // The kill method writes Stopped and 0 on the UI thread, so they show as soon as the
            // click returns.
            Assert.Equal("Stopped", app.Cell(0, "Status"));
            Assert.Equal(0, app.Cell(0, "Progress"));
            // The click handler restores the Start glyph after a successful stop.
            Assert.Equal("4", app.Cell(0, "Cancel"));
            app.WaitForStatuses("Stopped", "Completed!", "Completed!");

            // A row that a Queue run is converting stops alone; the queue goes on with the next file.
            app.AddFiles(large, shorter);
            // Queue mode picks only the new rows 3 and 4, the only ones that are marked and Idle.
            app.On(app.Form.Button3.PerformClick);
            App.WaitUntil(() => app.On(() => app.Grid.Rows[3].Tag) != null);
            // Row 3's IsModified is still false, so this stop goes through killProcess and aborts
            // the worker thread, whose ResetAbort lets row 4 follow.
            app.ClickCell(3, 6);
            app.WaitForStatuses("Stopped", "Completed!", "Completed!", "Stopped", "Completed!");
            Assert.Equal("4", app.Cell(3, "Cancel"));
        }
    }

    [Fact]
    public void RemoveCompletedRemovesTheConvertedRows()
    {
        using (App app = new App())
        {
            app.AddFiles(app.Docx("done.docx", Short), app.Docx("later.docx", Short));
            // Unmarks the second row so the run converts only the first.
            app.ClickCell(1, 1);
            app.On(app.Form.Button3.PerformClick);
            app.WaitForStatuses("Completed!", "Idle");
            // The remove buttons only show a balloon tip while the worker is busy, so the run must
            // be over first.
            App.WaitUntil(() => !app.Form.BackgroundWorker1.IsBusy);
            app.On(app.Form.Button4.PerformClick);

            Assert.Equal(new[] { "Idle" }, app.Statuses());
            Assert.Equal(0, app.On(() => app.Form.ProgressBarAll.Value));
        }
    }

    [Fact]
    public void RemoveMarkedRemovesMarkedRowsThatAreNotConverting()
    {
        using (App app = new App())
        {
            string broken = Path.Combine(app.Folder, "broken.docx");
            File.WriteAllText(broken, "not a zip");
            app.AddFiles(app.Docx("done.docx", Short), broken);
            app.On(app.Form.Button3.PerformClick);
            // The broken file ends Stopped, and marked Stopped rows can be removed.
            app.WaitForStatuses("Completed!", "Stopped");
            App.WaitUntil(() => !app.Form.BackgroundWorker1.IsBusy);
            app.AddFiles(app.Docx("marked.docx", Short), app.Docx("unmarked.docx", Short));
            // Unmarks unmarked.docx; Remove Marked then takes the Completed!, Stopped and marked
            // Idle rows, leaving only that one.
            app.ClickCell(3, 1);
            app.On(app.Form.Button2.PerformClick);

            Assert.Equal(new[] { "unmarked.docx" }, app.Column("FileName"));
        }
    }

    [Fact]
    public void RemoveButtonsShowABalloonTipWhileConverting()
    {
        using (App app = new App())
        {
            app.AddFiles(app.Docx("a.docx", Short));
            int tips = 0;
            app.Form.NotifyIcon1.BalloonTipShown += (sender, e) => tips++;
            // One Invoke keeps the three clicks together: RunWorkerAsync makes the worker busy at
            // once, so both remove buttons show a tip and remove nothing.
            int rows = app.On(() =>
            {
                app.Form.Button3.PerformClick();
                app.Form.Button4.PerformClick();
                app.Form.Button2.PerformClick();
                return app.Grid.Rows.Count;
            });

            Assert.Equal(1, rows);
            App.WaitUntil(() => tips == 2);
            app.WaitForStatuses("Completed!");

            // Closing the form then disposes the tray icon, whose finalizer would otherwise close the balloon too late.
            bool disposed = false;
            app.Form.NotifyIcon1.Disposed += (sender, e) => disposed = true;
            app.On(app.Form.btnClose.PerformClick);
            App.WaitUntil(() => app.Form.IsDisposed);
            Assert.True(disposed);
        }
    }

    [Fact]
    public void HelpOpensAsAModalDialog()
    {
        using (App app = new App())
        {
            Form help = null;
            bool modal = false;
            // The dialog is closed inside the answer so that the modal ShowDialog call returns.
            app.Answer(dialog => { help = dialog; modal = dialog.Modal; dialog.Close(); }, app.Form.btnHelp.PerformClick);

            Assert.IsType<Free_Docx_to_Doc_Converter.Help>(help);
            Assert.True(modal);
        }
    }

    [Fact]
    public void WebsiteThatCannotOpenShowsTheReason()
    {
        using (App app = new App())
        {
            string caption = null;
            // The label's click is raised directly, and the message box that reports the failure
            // is answered with its caption kept.
            app.Answer(box => { caption = box.Text; box.Close(); }, () => App.Raise(app.Control<Label>("lblWebsite"), "OnClick", EventArgs.Empty));

            // MsgBox was given no title, so the caption is the application's title.
            Assert.Equal("Free_Docx_to_Doc_Converter", caption);
        }
    }

    [Fact]
    public void WindowMovesWithTheTopPanelMinimizesAndCloses()
    {
        using (App app = new App())
        {
            Panel top = app.Form.Panel1;
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // The cursor starts at (300,300); a press, a move to (340,320) and a release must
            // shift the form by (40,20), and a move after the release must not move it.
            System.Drawing.Point start = app.On(() => { Cursor.Position = new System.Drawing.Point(300, 300); return app.Form.Location; });
            app.On(() =>
            {
                App.Raise(top, "OnMouseDown", mouse);
                Cursor.Position = new System.Drawing.Point(340, 320);
                App.Raise(top, "OnMouseMove", mouse);
                App.Raise(top, "OnMouseUp", mouse);
                Cursor.Position = new System.Drawing.Point(400, 400);
                App.Raise(top, "OnMouseMove", mouse);
            });
            Assert.Equal(new System.Drawing.Point(start.X + 40, start.Y + 20), app.On(() => app.Form.Location));

            // With no window manager to iconify it, the window keeps its X state: the state the form was given is what counts.
            Assert.Equal(FormWindowState.Minimized, app.On(() =>
            {
                app.Form.btnMinimize.PerformClick();
                // Read through reflection because the field is private to Mono's Form.
                return typeof(Form).GetField("window_state", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(app.Form);
            }));
            app.On(app.Form.btnClose.PerformClick);
            // Close ends Main, and App.Dispose skips closing a form that is already disposed.
            App.WaitUntil(() => app.Form.IsDisposed);
        }
    }
}
