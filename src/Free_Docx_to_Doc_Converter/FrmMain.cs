/*
 * Lists .docx files in a grid and converts each with DevExpress into the format chosen in
 * cbFormats, either beside its source or in a picked folder. Column 0 holds the mark, 5 the path,
 * 6 an action cell whose text goes with the tooltips Start, Stop or Finished, and 7 IsModified.
 * Button3 converts all marked Idle rows on BackgroundWorker1, in parallel or in turn, while
 * clicking a row's action cell converts or stops that row alone. Every start calls
 * initialInformation first, since the workers read the fields it fills, and each worker keeps its
 * Thread in its row's Tag for stopping.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Free_Docx_to_Doc_Converter
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CornerRadius _CornerRadius;
		/// <summary>
		/// Set by a press on Panel1 and cleared on release; mouse moves drag the window only while
		/// it is set.
		/// </summary>
		private bool drag;
		private int mousex;
		private int mousey;
		private int nooffiles;
		private bool success;
		/// <summary>
		/// Rows that were marked and Idle when initialInformation last ran, built as a new list on
		/// each call.
		/// </summary>
		private System.Collections.Generic.List<int> selectedfiles;
		private System.Collections.Generic.List<System.Threading.Thread> th;
		/// <summary>
		/// Threads started from action cells; guarded by lock (ts) because a finishing parallelWork
		/// clears it from another thread.
		/// </summary>
		private System.Collections.Generic.List<System.Threading.Thread> ts;
		/// <summary>
		/// Next slot in ts, reset to 0 with every ts.Clear.
		/// </summary>
		private int tsIndex;
		/// <summary>
		/// True when output goes beside each source file, false when it goes into txtOutFolder.
		/// </summary>
		private bool isSourceFolder;
		/// <summary>
		/// Undefined sends the workers to PDF export instead of SaveDocument.
		/// </summary>
		private DevExpress.XtraRichEdit.DocumentFormat docFormat;
		private string extension;

	    public CornerRadius CornerRadius
	    {
	        get { return _CornerRadius; }
	        set {   _CornerRadius = value; }
	    }

		public FrmMain()
		{
            Load += FrmMain_Load;

			th = new System.Collections.Generic.List<System.Threading.Thread>();
			ts = new System.Collections.Generic.List<System.Threading.Thread>();
			tsIndex = 0;
            docFormat = new DevExpress.XtraRichEdit.DocumentFormat();

			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnMinimize_Click(object sender, System.EventArgs e)
		{
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
		}

		/// <summary>
		/// With the cursor at (300,300) over a form at (100,80), this stores the offset 200 and
		/// 220.
		/// </summary>
		private void Panel1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			drag = true;
			mousex = System.Windows.Forms.Cursor.Position.X - Left;
			mousey = System.Windows.Forms.Cursor.Position.Y - Top;
		}

		private void Panel1_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void Panel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Keeping that offset, a cursor at (340,320) puts the form at (140,100), a shift of 40
			// and 20.
			if (drag == true) {
				Top = System.Windows.Forms.Cursor.Position.Y - mousey;
				Left = System.Windows.Forms.Cursor.Position.X - mousex;
			}
		}

        private void btnFileAdd_Click(object sender, System.EventArgs e)
        {
            long size = 0;
            string fileAddress = null;
            if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                nooffiles = OpenFileDialog1.FileNames.Count();

                for (int i = 0; i < nooffiles; i++)
                {
                    fileAddress = OpenFileDialog1.FileNames[i];
                    // Rounds up to whole kilobytes: 1500 bytes (1.46 KB) shows as 2 KB.
                    size = Convert.ToInt64(System.Math.Ceiling(new System.IO.FileInfo(fileAddress).Length / 1024.0));
                    dgvContent.Rows.Add(new object[] { true, System.IO.Path.GetFileName(fileAddress), 0, size + " KB", "Idle", fileAddress, "4", false });
                }

                foreach (System.Windows.Forms.DataGridViewRow row in dgvContent.Rows)
                    row.Cells[6].ToolTipText = "Start";
            }
        }

		/// <summary>
		/// Acts on CurrentRow and ignores header clicks (RowIndex -1). Other columns flip the mark;
		/// column 6 starts the row when it shows 4, or stops it when it shows &lt; and the status
		/// is not Idle.
		/// </summary>
		private void dgvContent_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			System.Windows.Forms.DataGridViewRow dgr = dgvContent.CurrentRow;

			if (e.RowIndex > -1) {
				if (e.ColumnIndex != 6) {
					dgr.Cells[0].Value = Operators.NotObject(dgr.Cells[0].Value);
				}
				else {
					if (Operators.ConditionalCompareObjectEqual(dgr.Cells[6].Value, "4", false)) {
						// Fills the format and folder fields that parallelWork reads; when it
						// returns false because no custom folder is set, nothing starts.
						if (initialInformation()) {
							dgr.Cells[0].Value = true;
							// IsModified true routes a later stop to killSingleProcess;
							// killProcess has the same body.
							dgr.Cells["IsModified"].Value = true;

							if (startProcess(e.RowIndex)) {
								dgr.Cells[6].Value = "<";
								dgr.Cells[6].ToolTipText = "Stop";
							}
						}
					}
                    else if (Operators.ConditionalCompareObjectEqual(dgr.Cells[6].Value, "<", false) & Operators.ConditionalCompareObjectNotEqual(dgr.Cells["Status"].Value, "Idle", false))
                    {
                        if (!Convert.ToBoolean(dgr.Cells["IsModified"].Value))
                        {
                            if (killProcess(e.RowIndex))
                            {
                                dgr.Cells[6].Value = "4";
                                dgr.Cells[6].ToolTipText = "Start";
                                dgr.Cells["IsModified"].Value = true;
                            }
                        }
                        else
                        {
                            if (killSingleProcess(e.RowIndex))
                            {
                                dgr.Cells[6].Value = "4";
                                dgr.Cells[6].ToolTipText = "Start";
                                dgr.Cells["IsModified"].Value = true;
                            }
                        }
                    }
				}
			}
			dgr = null;
		}

		/// <summary>
		/// The add, start and index step share lock (ts) with the clearing in parallelWork, so
		/// ts[tsIndex] is always the thread just added. Returns false only if creating or starting
		/// the thread throws.
		/// </summary>
		private bool startProcess(int rIndex)
		{
			try {
				lock (ts) {
					ts.Add(new System.Threading.Thread((rowIndex) => parallelWork(Convert.ToInt32(rowIndex))));
					ts[tsIndex].Start(rIndex);
					tsIndex += 1;
				}
				success = true;
			}
			catch (Exception ex) {
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Before the worker sets Tag, or after queueWork clears it, the cast gives null, IsAlive
		/// throws and the result is false, so the Stop glyph stays. On .NET Core and later Abort
		/// throws PlatformNotSupportedException, which also gives false.
		/// </summary>
		private bool killSingleProcess(int rIndex)
		{
			System.Windows.Forms.DataGridViewRow dgr = dgvContent.Rows[rIndex];
			try {
				if (((System.Threading.Thread)dgr.Tag).IsAlive) {
                    ((System.Threading.Thread)dgr.Tag).Abort();
					// Written at once on the UI thread; the aborted worker's catch block then
					// writes the same values.
					dgr.Cells["Status"].Value = "Stopped";
					dgr.Cells["Progress"].Value = 0;

					return true;
				}
				else {
					return false;
				}
			}
			catch (Exception ex) {
				return false;
			}
		}

		private bool killProcess(int rIndex)
		{
			System.Windows.Forms.DataGridViewRow dgr = dgvContent.Rows[rIndex];
			try {
				if (((System.Threading.Thread)dgr.Tag).IsAlive) {
					((System.Threading.Thread)dgr.Tag).Abort();
					dgr.Cells["Status"].Value = "Stopped";
					dgr.Cells["Progress"].Value = 0;

					return true;
				}
				else {
					return false;
				}
			}
			catch (Exception ex) {
				return false;
			}
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			if (FolderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				string[] files = System.IO.Directory.GetFiles(FolderBrowserDialog1.SelectedPath, "*.docx");

				if (files.Count() > 0) {
					long size = 0;
                    string fileAddress = null;

					for (int i = 0; i < files.Count(); i++) {
						fileAddress = files[i];
						// Unlike the file dialog path, this rounds to the nearest kilobyte with
						// banker's rounding: 1536 bytes shows 2 KB, and 2560 bytes (2.5 KB) also
						// shows 2 KB.
						size = Convert.ToInt64(System.Math.Round(new System.IO.FileInfo(fileAddress).Length / 1024.0));
						dgvContent.Rows.Add(new object[] { true, System.IO.Path.GetFileName(fileAddress), 0, size + " KB", "Idle", fileAddress, "4", false });
					}
				}
			}
		}

        /// <summary>
        /// Returns false only when the custom folder option is on and txtOutFolder is empty, after
        /// a message box; the format and folder fields then keep their old values.
        /// </summary>
        private bool initialInformation()
        {
            selectedfiles = new System.Collections.Generic.List<int>();

            if (rbSourceFolder.Checked)
                isSourceFolder = true;
            else
            {
                if (txtOutFolder.Text != "")
                    isSourceFolder = false;
                else
                {
                    Interaction.MsgBox("Please choose an output folder.", MsgBoxStyle.Exclamation, "No Output Folder Selected");
                    return false;
                }
            }

            // Indexes 0 and 1 both give Doc; any index outside 0 to 8, such as -1, keeps the
            // previous format and extension.
            switch (cbFormats.SelectedIndex)
            {
                case 0:
                    docFormat = DevExpress.XtraRichEdit.DocumentFormat.Doc;
                    extension = ".doc";
                    break;
                case 1:
                    docFormat = DevExpress.XtraRichEdit.DocumentFormat.Doc;
                    extension = ".doc";
                    break;
                case 2:
                    docFormat = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
                    extension = ".rtf";
                    break;
                case 3:
                    docFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
                    extension = ".txt";
                    break;
                case 4:
                    docFormat = DevExpress.XtraRichEdit.DocumentFormat.WordML;
                    extension = ".xml";
                    break;
                case 5:
                    docFormat = DevExpress.XtraRichEdit.DocumentFormat.OpenDocument;
                    extension = ".odt";
                    break;
                case 6:
                    docFormat = DevExpress.XtraRichEdit.DocumentFormat.ePub;
                    extension = ".epub";
                    break;
                case 7:
                    docFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
                    extension = ".html";
                    break;
                case 8:
                    docFormat = DevExpress.XtraRichEdit.DocumentFormat.Mht;
                    extension = ".mht";
                    break;
            }

            for (int i = 0; i < dgvContent.RowCount; i++)
            {
                // Only Idle rows count, so Completed or Stopped rows are not converted again.
                if (Operators.ConditionalCompareObjectEqual(dgvContent.Rows[i].Cells[0].Value, true, false) & Operators.ConditionalCompareObjectEqual(dgvContent.Rows[i].Cells["Status"].Value, "Idle", false))
                    selectedfiles.Add(i);
            }

            return true;
        }

        private void Button3_Click(object sender, System.EventArgs e)
        {
            if (initialInformation())
            {
                // Does nothing when no row qualifies or a run is still in progress.
                if (selectedfiles.Count > 0 & !BackgroundWorker1.IsBusy)
                    BackgroundWorker1.RunWorkerAsync();
            }
        }

		/// <summary>
		/// Runs on a pool thread and returns only when the whole batch is done, so IsBusy holds for
		/// the entire run.
		/// </summary>
		private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			if (radioParallel.Checked == true)
				startParallel(selectedfiles);
			else {
				queueWork(ref selectedfiles);
			}
		}

		private void BackgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
            ProgressBarAll.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Joins the threads in start order and reports after each join: three rows give 33, 67 and
		/// 100, since Round(2/3*100) is 67. A short file that ends early is counted only after
		/// every row started before it, so the bar lags the grid. Failures show in a message box
		/// from the worker thread.
		/// </summary>
		private void startParallel(System.Collections.Generic.List<int> parallelFiles)
		{
			th.Clear();

			int count = 0;
			try {
				foreach (int i in parallelFiles) {
					th.Add(new System.Threading.Thread((rowIndex) => parallelWork(Convert.ToInt32(rowIndex))));
					th[count].Start(i);
					count += 1;
				}
				count = 0;
				foreach (System.Threading.Thread t in th) {
					t.Join();
					count += 1;
					BackgroundWorker1.ReportProgress((int)System.Math.Round(count / (double)parallelFiles.Count * 100));
				}
			}
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message);
            }
		}

		private void parallelWork(int i)
		{
            DevExpress.XtraRichEdit.RichEditDocumentServer[] richEditDocumentServer = new DevExpress.XtraRichEdit.RichEditDocumentServer[dgvContent.RowCount];

			System.Windows.Forms.DataGridViewRow dgr = dgvContent.Rows[i];
			Invoke((Action)(() => {
			dgr.Cells["Status"].Value = "Converting...";
			dgr.Cells[6].Value = "<";
			dgr.Cells[6].ToolTipText = "Stop";
			// A random estimate: Rnd is in [0,1), so this gives 1 to 20, and the Saving step gives
			// 21 to 70.
			dgr.Cells["Progress"].Value = (int)Conversion.Int(20 * VBMath.Rnd() + 1);
			}));

            richEditDocumentServer[i] = new DevExpress.XtraRichEdit.RichEditDocumentServer();

            try
            {
                // From here a stop click can abort this thread; before this point the kill methods
                // find no Thread and return false.
                dgr.Tag = System.Threading.Thread.CurrentThread;
                richEditDocumentServer[i].LoadDocument(dgr.Cells["FileAddress"].Value.ToString());
                Invoke((Action)(() => {
                dgr.Cells["Progress"].Value = (int)Conversion.Int(50 * VBMath.Rnd() + 21);
                dgr.Cells["Status"].Value = "Saving...";
                }));

                // Undefined is exported as PDF through a FileStream; every other format goes
                // through SaveDocument.
                if (docFormat == DevExpress.XtraRichEdit.DocumentFormat.Undefined)
                {
                    using (System.IO.FileStream wordSave = System.IO.File.Create(System.IO.Path.Combine(Convert.ToString(Interaction.IIf(isSourceFolder, System.IO.Path.GetDirectoryName(dgr.Cells["FileAddress"].Value.ToString()), txtOutFolder.Text)), System.IO.Path.GetFileNameWithoutExtension(dgr.Cells["FileAddress"].Value.ToString())) + extension))
                        richEditDocumentServer[i].ExportToPdf(wordSave);
                }
                else
                {
                    // The folder is the source's own when isSourceFolder is set, otherwise
                    // txtOutFolder; short.docx with .doc becomes short.doc.
                    richEditDocumentServer[i].SaveDocument(System.IO.Path.Combine(Convert.ToString(Interaction.IIf(isSourceFolder, System.IO.Path.GetDirectoryName(dgr.Cells["FileAddress"].Value.ToString()), txtOutFolder.Text)), System.IO.Path.GetFileNameWithoutExtension(dgr.Cells["FileAddress"].Value.ToString())) + extension, docFormat);
                }
            }
            catch (Exception ex)
            {
                richEditDocumentServer[i].Dispose();
                Invoke((Action)(() => {
                dgr.Cells["Progress"].Value = 0;
                dgr.Cells["Status"].Value = "Stopped";
                }));
                return;
            }

			Invoke((Action)(() => {
			dgr.Cells["Progress"].Value = (int)Conversion.Int(80 * VBMath.Rnd() + 51);
			richEditDocumentServer[i].Dispose();
			dgr.Cells["Progress"].Value = 100;
			dgr.Cells[6].Value = "a";
			dgr.Cells[6].ToolTipText = "Finished";
			dgr.Cells["Status"].Value = "Completed!";
			}));
			dgr = null;

            // Each finished conversion empties ts, so the next startProcess uses slot 0; threads
            // that are still running stay reachable through their rows' Tag.
            lock (ts) {
                ts.Clear();
                tsIndex = 0;
            }
		}

		/// <summary>
		/// Copies the indexes first and checks each row for Idle again, so a row started in the
		/// meantime from its own action cell is skipped.
		/// </summary>
		private void queueWork(ref System.Collections.Generic.List<int> queuedfiles)
		{
			if (queuedfiles.Count > 0) {
                DevExpress.XtraRichEdit.RichEditDocumentServer[] richEditDocumentServer = new DevExpress.XtraRichEdit.RichEditDocumentServer[queuedfiles.Count];
				int[] selectedrow = new int[queuedfiles.Count];
				queuedfiles.CopyTo(selectedrow);

				for (int i = 0; i < selectedrow.Count(); i++) {
					System.Windows.Forms.DataGridViewRow dgr = dgvContent.Rows[selectedrow[i]];
					if (Operators.ConditionalCompareObjectEqual(dgr.Cells["Status"].Value, "Idle", false)) {
						Invoke((Action)(() => {
						dgr.Cells["Status"].Value = "Converting...";
						dgr.Cells[6].Value = "<";
						dgr.Cells[6].ToolTipText = "Stop";
						dgr.Cells["Progress"].Value = (int)Conversion.Int(20 * VBMath.Rnd() + 1);
						}));
                        richEditDocumentServer[i] = new DevExpress.XtraRichEdit.RichEditDocumentServer();

                        try
                        {
                            // Tag holds the worker thread only while this row loads or saves, so a
                            // stop click aborts this conversion and no other.
                            dgr.Tag = System.Threading.Thread.CurrentThread;
                            richEditDocumentServer[i].LoadDocument(dgr.Cells["FileAddress"].Value.ToString());
                            Invoke((Action)(() => {
                            dgr.Cells["Progress"].Value = (int)Conversion.Int(50 * VBMath.Rnd() + 21);
                            dgr.Cells["Status"].Value = "Saving...";
                            }));
                            if (docFormat == DevExpress.XtraRichEdit.DocumentFormat.Undefined)
                            {
                                using (System.IO.FileStream wordSave = System.IO.File.Create(System.IO.Path.Combine(Convert.ToString(Interaction.IIf(isSourceFolder, System.IO.Path.GetDirectoryName(dgr.Cells["FileAddress"].Value.ToString()), txtOutFolder.Text)), System.IO.Path.GetFileNameWithoutExtension(dgr.Cells["FileAddress"].Value.ToString())) + extension))
                                    richEditDocumentServer[i].ExportToPdf(wordSave);
                            }
                            else
                            {
                                richEditDocumentServer[i].SaveDocument(System.IO.Path.Combine(Convert.ToString(Interaction.IIf(isSourceFolder, System.IO.Path.GetDirectoryName(dgr.Cells["FileAddress"].Value.ToString()), txtOutFolder.Text)), System.IO.Path.GetFileNameWithoutExtension(dgr.Cells["FileAddress"].Value.ToString())) + extension, docFormat);
                            }
                            dgr.Tag = null;
                        }
                        catch (Exception ex)
                        {
                            dgr.Tag = null;
                            richEditDocumentServer[i].Dispose();
                            // ResetAbort keeps the worker alive so that continue moves on to the
                            // next row; without it the abort would rise again after this block and
                            // end the batch.
                            if (ex is System.Threading.ThreadAbortException)
                                System.Threading.Thread.ResetAbort();
                            Invoke((Action)(() => {
                            dgr.Cells["Progress"].Value = 0;
                            dgr.Cells["Status"].Value = "Stopped";
                            }));
                            continue;
                        }
                        Invoke((Action)(() => {
                        dgr.Cells["Progress"].Value = (int)Conversion.Int(80 * VBMath.Rnd() + 51);
						richEditDocumentServer[i].Dispose();
						dgr.Cells["Progress"].Value = 100;
						dgr.Cells[6].Value = "a";
						dgr.Cells[6].ToolTipText = "Finished";
						dgr.Cells["Status"].Value = "Completed!";
                        }));

						// Counts list positions, not finished files: with four rows, the second
						// reports Round(2/4*100) = 50. A row that fails or is skipped reports
						// nothing, so a failing last row leaves the bar below 100.
						BackgroundWorker1.ReportProgress((int)System.Math.Round(((i + 1) / (double)selectedrow.Count()) * 100));
					}
					dgr = null;
				}
			}
		}

		/// <summary>
		/// The tray icon must be visible for the remove buttons' balloon tips.
		/// </summary>
		private void FrmMain_Load(object sender, System.EventArgs e)
		{
			cbFormats.SelectedIndex = 0;
            NotifyIcon1.Visible = true;

            ads.ads adv = new ads.ads();
            adv.SetAdURL = "http://elnetor.example/ads/docxtodoc/ads.php";
            WebBrowser1.Controls.Add(adv);
            adv.Show();
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			if (FolderBrowserDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				txtOutFolder.Text = FolderBrowserDialog2.SelectedPath;
		}

		private void Button4_Click(object sender, System.EventArgs e)
		{
			// While a Button3 run is busy, no row is removed and a balloon tip shows instead.
			if (!BackgroundWorker1.IsBusy) {
				// Walks downward so RemoveAt does not shift rows still to be checked: removing row
				// 1 of 3 would turn row 2 into row 1, which an upward loop would skip.
				for (int r = dgvContent.Rows.Count - 1; r >= 0; r--) {
					if (Operators.ConditionalCompareObjectEqual(dgvContent.Rows[r].Cells["Status"].FormattedValue, "Completed!", false))
						dgvContent.Rows.RemoveAt(r);
				}
				ProgressBarAll.Value = 0;
			}
			else {
				NotifyIcon1.ShowBalloonTip(100);
			}
		}

		private void Button2_Click(object sender, System.EventArgs e)
		{
			if (!BackgroundWorker1.IsBusy) {
				for (int r = dgvContent.Rows.Count - 1; r >= 0; r--) {
					System.Windows.Forms.DataGridViewRow dgr = dgvContent.Rows[r];
					// Removes marked rows whose status is Completed!, Idle or Stopped; rows still
					// converting or saving stay.
					if (Conversions.ToBoolean(Operators.AndObject(dgr.Cells[0].FormattedValue,
						Operators.ConditionalCompareObjectEqual(dgr.Cells["Status"].FormattedValue, "Completed!", false) |
						Operators.ConditionalCompareObjectEqual(dgr.Cells["Status"].FormattedValue, "Idle", false) |
						Operators.ConditionalCompareObjectEqual(dgr.Cells["Status"].FormattedValue, "Stopped", false)))) {
						dgvContent.Rows.RemoveAt(r);
					}
					dgr = null;
				}

				ProgressBarAll.Value = 0;
			}
			else {
                NotifyIcon1.ShowBalloonTip(100);
			}
		}

		private void lblWebsite_Click(object sender, System.EventArgs e)
		{
			try {
				// On failure, MsgBox is given no title and so uses the application's title.
				Process.Start("http://www.fendaren.example");
			}
			catch (Exception ex) {
				Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
			}
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			My.MyProject.Forms.Help.ShowDialog();
		}

		private void Panel1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			drag = false;
		}
	}
}
