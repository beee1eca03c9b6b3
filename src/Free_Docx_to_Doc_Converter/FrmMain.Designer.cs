using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Collections.Generic;

namespace Free_Docx_to_Doc_Converter
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmMain : Form
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                    NotifyIcon1.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("BackgroundWorker1")]
        private System.ComponentModel.BackgroundWorker _BackgroundWorker1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Panel2")]
        private Panel _Panel2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button4")]
        private Button _Button4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("btnFileAdd")]
        private Button _btnFileAdd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("btnHelp")]
        private Button _btnHelp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("btnClose")]
        private Button _btnClose;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("btnMinimize")]
        private Button _btnMinimize;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("lblCaption")]
        private Label _lblCaption;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("FolderBrowserDialog1")]
        private FolderBrowserDialog _FolderBrowserDialog1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("FolderBrowserDialog2")]
        private FolderBrowserDialog _FolderBrowserDialog2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ProgressBarAll")]
        private ProgressBar _ProgressBarAll;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Panel3")]
        private Panel _Panel3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("btnBrowse")]
        private Button _btnBrowse;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("txtOutFolder")]
        private TextBox _txtOutFolder;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("rbCustom")]
        private RadioButton _rbCustom;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("rbSourceFolder")]
        private RadioButton _rbSourceFolder;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("cbFormats")]
        private ComboBox _cbFormats;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("label3")]
        private Label _label3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("label2")]
        private Label _label2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Panel4")]
        private Panel _Panel4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RadioButton2")]
        private RadioButton _RadioButton2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("radioParallel")]
        private RadioButton _radioParallel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("lblWebsite")]
        private Label _lblWebsite;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("dgvContent")]
        private DataGridView _dgvContent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("NotifyIcon1")]
        private NotifyIcon _NotifyIcon1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Check")]
        private DataGridViewCheckBoxColumn _Check;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("FileName")]
        private DataGridViewTextBoxColumn _FileName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Progress")]
        private ProgressColumn _Progress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("DocumentSize")]
        private DataGridViewTextBoxColumn _DocumentSize;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Status")]
        private DataGridViewTextBoxColumn _Status;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("FileAddress")]
        private DataGridViewTextBoxColumn _FileAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Cancel")]
        private DataGridViewButtonColumn _Cancel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("IsModified")]
        private DataGridViewCheckBoxColumn _IsModified;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ProgressColumn1")]
        private ProgressColumn _ProgressColumn1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("pnlAdv")]
        private Panel _pnlAdv;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("WebBrowser1")]
        private WebBrowser _WebBrowser1;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            Panel2 = new System.Windows.Forms.Panel();
            Button4 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            Button1 = new System.Windows.Forms.Button();
            btnFileAdd = new System.Windows.Forms.Button();
            btnHelp = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            btnMinimize = new System.Windows.Forms.Button();
            lblCaption = new System.Windows.Forms.Label();
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            FolderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            ProgressBarAll = new System.Windows.Forms.ProgressBar();
            Panel1 = new System.Windows.Forms.Panel();
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            Panel3 = new System.Windows.Forms.Panel();
            pnlAdv = new System.Windows.Forms.Panel();
            WebBrowser1 = new System.Windows.Forms.WebBrowser();
            dgvContent = new System.Windows.Forms.DataGridView();
            Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Progress = new ProgressColumn();
            DocumentSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FileAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Cancel = new System.Windows.Forms.DataGridViewButtonColumn();
            IsModified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            btnBrowse = new System.Windows.Forms.Button();
            txtOutFolder = new System.Windows.Forms.TextBox();
            rbCustom = new System.Windows.Forms.RadioButton();
            rbSourceFolder = new System.Windows.Forms.RadioButton();
            cbFormats = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            Panel4 = new System.Windows.Forms.Panel();
            RadioButton2 = new System.Windows.Forms.RadioButton();
            radioParallel = new System.Windows.Forms.RadioButton();
            Label1 = new System.Windows.Forms.Label();
            Button3 = new System.Windows.Forms.Button();
            lblWebsite = new System.Windows.Forms.Label();
            NotifyIcon1 = new System.Windows.Forms.NotifyIcon(components);
            ProgressColumn1 = new ProgressColumn();
            Panel2.SuspendLayout();
            Panel1.SuspendLayout();
            Panel3.SuspendLayout();
            pnlAdv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvContent).BeginInit();
            Panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            //BackgroundWorker1
            // 
            BackgroundWorker1.WorkerReportsProgress = true;
            BackgroundWorker1.WorkerSupportsCancellation = true;
            // 
            //Panel2
            // 
            Panel2.BackgroundImage = Free_Docx_to_Doc_Converter.My.Resources.Resources.background_top2;
            Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Panel2.Controls.Add(Button4);
            Panel2.Controls.Add(Button2);
            Panel2.Controls.Add(Button1);
            Panel2.Controls.Add(btnFileAdd);
            Panel2.Controls.Add(btnHelp);
            Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            Panel2.Location = new System.Drawing.Point(0, 40);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(793, 67);
            Panel2.TabIndex = 5;
            // 
            //Button4
            // 
            Button4.BackColor = System.Drawing.Color.FromArgb(203, 232, 255);
            Button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            Button4.FlatAppearance.BorderSize = 0;
            Button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            Button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(169, 215, 252);
            Button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Button4.Image = (System.Drawing.Image) resources.GetObject("Button4.Image");
            Button4.Location = new System.Drawing.Point(452, 13);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(140, 40);
            Button4.TabIndex = 9;
            Button4.UseVisualStyleBackColor = false;
            // 
            //Button2
            // 
            Button2.BackColor = System.Drawing.Color.FromArgb(203, 232, 255);
            Button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            Button2.FlatAppearance.BorderSize = 0;
            Button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            Button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(169, 215, 252);
            Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Button2.Image = Free_Docx_to_Doc_Converter.My.Resources.Resources.btn_removeselected;
            Button2.Location = new System.Drawing.Point(306, 13);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(140, 40);
            Button2.TabIndex = 8;
            Button2.UseVisualStyleBackColor = false;
            // 
            //Button1
            // 
            Button1.BackColor = System.Drawing.Color.FromArgb(203, 232, 255);
            Button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            Button1.FlatAppearance.BorderSize = 0;
            Button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            Button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(169, 215, 252);
            Button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Button1.Image = Free_Docx_to_Doc_Converter.My.Resources.Resources.add_folder;
            Button1.Location = new System.Drawing.Point(160, 13);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(140, 40);
            Button1.TabIndex = 7;
            Button1.UseVisualStyleBackColor = false;
            // 
            //btnFileAdd
            // 
            btnFileAdd.BackColor = System.Drawing.Color.FromArgb(203, 232, 255);
            btnFileAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnFileAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            btnFileAdd.FlatAppearance.BorderSize = 0;
            btnFileAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btnFileAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(169, 215, 252);
            btnFileAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFileAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnFileAdd.Image = Free_Docx_to_Doc_Converter.My.Resources.Resources.add_files;
            btnFileAdd.Location = new System.Drawing.Point(14, 13);
            btnFileAdd.Name = "btnFileAdd";
            btnFileAdd.Size = new System.Drawing.Size(140, 40);
            btnFileAdd.TabIndex = 6;
            btnFileAdd.UseVisualStyleBackColor = false;
            // 
            //btnHelp
            // 
            btnHelp.BackColor = System.Drawing.Color.Transparent;
            btnHelp.BackgroundImage = Free_Docx_to_Doc_Converter.My.Resources.Resources.help;
            btnHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            btnHelp.FlatAppearance.BorderSize = 0;
            btnHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnHelp.Location = new System.Drawing.Point(691, 16);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(84, 33);
            btnHelp.TabIndex = 5;
            btnHelp.UseVisualStyleBackColor = false;
            // 
            //btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.Transparent;
            btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClose.FlatAppearance.BorderSize = 0;
            btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClose.Image = Free_Docx_to_Doc_Converter.My.Resources.Resources.btn_close;
            btnClose.Location = new System.Drawing.Point(762, 9);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(17, 17);
            btnClose.TabIndex = 5;
            btnClose.UseVisualStyleBackColor = false;
            // 
            //btnMinimize
            // 
            btnMinimize.BackColor = System.Drawing.Color.Transparent;
            btnMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnMinimize.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMinimize.FlatAppearance.BorderSize = 0;
            btnMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMinimize.Image = Free_Docx_to_Doc_Converter.My.Resources.Resources.btn_mimize;
            btnMinimize.Location = new System.Drawing.Point(739, 9);
            btnMinimize.Name = "btnMinimize";
            btnMinimize.Size = new System.Drawing.Size(17, 17);
            btnMinimize.TabIndex = 4;
            btnMinimize.UseVisualStyleBackColor = false;
            // 
            //lblCaption
            // 
            lblCaption.AutoSize = true;
            lblCaption.BackColor = System.Drawing.Color.Transparent;
            lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblCaption.Location = new System.Drawing.Point(12, 10);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new System.Drawing.Size(203, 16);
            lblCaption.TabIndex = 3;
            lblCaption.Text = "Obroto Docx to DOC Converter";
            // 
            //FolderBrowserDialog1
            // 
            FolderBrowserDialog1.ShowNewFolderButton = false;
            // 
            //ProgressBarAll
            // 
            ProgressBarAll.BackColor = System.Drawing.Color.DeepSkyBlue;
            ProgressBarAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            ProgressBarAll.ForeColor = System.Drawing.Color.DeepSkyBlue;
            ProgressBarAll.Location = new System.Drawing.Point(0, 577);
            ProgressBarAll.Name = "ProgressBarAll";
            ProgressBarAll.Size = new System.Drawing.Size(793, 10);
            ProgressBarAll.TabIndex = 7;
            // 
            //Panel1
            // 
            Panel1.AllowDrop = true;
            Panel1.BackgroundImage = Free_Docx_to_Doc_Converter.My.Resources.Resources.background_top;
            Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Panel1.Controls.Add(btnClose);
            Panel1.Controls.Add(btnMinimize);
            Panel1.Controls.Add(lblCaption);
            Panel1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(793, 40);
            Panel1.TabIndex = 4;
            // 
            //OpenFileDialog1
            // 
            OpenFileDialog1.Filter = "Word 2007-2014 Documents (*.docx)|*.docx|Word 97-2003 Documents (*.doc)|*.doc";
            OpenFileDialog1.Multiselect = true;
            // 
            //Panel3
            // 
            Panel3.BackgroundImage = Free_Docx_to_Doc_Converter.My.Resources.Resources.full_background;
            Panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Panel3.Controls.Add(pnlAdv);
            Panel3.Controls.Add(dgvContent);
            Panel3.Controls.Add(btnBrowse);
            Panel3.Controls.Add(txtOutFolder);
            Panel3.Controls.Add(rbCustom);
            Panel3.Controls.Add(rbSourceFolder);
            Panel3.Controls.Add(cbFormats);
            Panel3.Controls.Add(label3);
            Panel3.Controls.Add(label2);
            Panel3.Controls.Add(Panel4);
            Panel3.Controls.Add(Label1);
            Panel3.Controls.Add(Button3);
            Panel3.Controls.Add(lblWebsite);
            Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel3.Location = new System.Drawing.Point(0, 107);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(793, 470);
            Panel3.TabIndex = 6;
            // 
            //pnlAdv
            // 
            pnlAdv.BackColor = System.Drawing.Color.Transparent;
            pnlAdv.Controls.Add(WebBrowser1);
            pnlAdv.Location = new System.Drawing.Point(547, 4);
            pnlAdv.Name = "pnlAdv";
            pnlAdv.Size = new System.Drawing.Size(243, 468);
            pnlAdv.TabIndex = 38;
            // 
            //WebBrowser1
            // 
            WebBrowser1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            WebBrowser1.AllowWebBrowserDrop = false;
            WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            WebBrowser1.IsWebBrowserContextMenuEnabled = false;
            WebBrowser1.Location = new System.Drawing.Point(0, 0);
            WebBrowser1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.ScrollBarsEnabled = false;
            WebBrowser1.Size = new System.Drawing.Size(243, 468);
            WebBrowser1.TabIndex = 0;
            WebBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            WebBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            //dgvContent
            // 
            dgvContent.AllowDrop = true;
            dgvContent.AllowUserToAddRows = false;
            dgvContent.AllowUserToResizeColumns = false;
            dgvContent.AllowUserToResizeRows = false;
            dgvContent.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvContent.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvContent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(219, 219, 219);
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvContent.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            dgvContent.ColumnHeadersHeight = 20;
            dgvContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvContent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Check, this.FileName, this.Progress, DocumentSize, Status, FileAddress, Cancel, IsModified });
            dgvContent.Cursor = System.Windows.Forms.Cursors.Hand;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(215, 237, 255);
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(188, 221, 248);
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvContent.DefaultCellStyle = DataGridViewCellStyle2;
            dgvContent.GridColor = System.Drawing.Color.FromArgb(247, 247, 247);
            dgvContent.Location = new System.Drawing.Point(6, 6);
            dgvContent.MultiSelect = false;
            dgvContent.Name = "dgvContent";
            dgvContent.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(215, 237, 255);
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(188, 221, 248);
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvContent.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            dgvContent.RowHeadersVisible = false;
            dgvContent.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvContent.RowTemplate.Height = 30;
            dgvContent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvContent.ShowEditingIcon = false;
            dgvContent.ShowRowErrors = false;
            dgvContent.Size = new System.Drawing.Size(537, 265);
            dgvContent.TabIndex = 37;
            // 
            //Check
            // 
            Check.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Check.HeaderText = "Mark";
            Check.Name = "Check";
            Check.Width = 40;
            // 
            //FileName
            // 
            this.FileName.HeaderText = "File Name";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            //Progress
            // 
            this.Progress.HeaderText = "Progress";
            this.Progress.Name = "Progress";
            // 
            //DocumentSize
            // 
            DocumentSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DocumentSize.DefaultCellStyle = DataGridViewCellStyle4;
            DocumentSize.HeaderText = "Size";
            DocumentSize.Name = "DocumentSize";
            DocumentSize.ReadOnly = true;
            // 
            //Status
            // 
            Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            DataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Status.DefaultCellStyle = DataGridViewCellStyle5;
            Status.HeaderText = "Status";
            Status.Name = "Status";
            Status.ReadOnly = true;
            Status.Width = 80;
            // 
            //FileAddress
            // 
            FileAddress.HeaderText = "FileAddress";
            FileAddress.Name = "FileAddress";
            FileAddress.ReadOnly = true;
            FileAddress.Visible = false;
            // 
            //Cancel
            // 
            Cancel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            DataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle6.BackColor = System.Drawing.Color.Transparent;
            DataGridViewCellStyle6.Font = new System.Drawing.Font("Webdings", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            DataGridViewCellStyle6.ForeColor = System.Drawing.Color.Tomato;
            DataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Transparent;
            DataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.DarkRed;
            Cancel.DefaultCellStyle = DataGridViewCellStyle6;
            Cancel.HeaderText = "";
            Cancel.Name = "Cancel";
            Cancel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Cancel.Text = "";
            Cancel.Width = 30;
            // 
            //IsModified
            // 
            IsModified.HeaderText = "IsModified";
            IsModified.Name = "IsModified";
            IsModified.ReadOnly = true;
            IsModified.Visible = false;
            // 
            //btnBrowse
            // 
            btnBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnBrowse.Location = new System.Drawing.Point(464, 363);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new System.Drawing.Size(66, 23);
            btnBrowse.TabIndex = 30;
            btnBrowse.Text = "Browse...";
            btnBrowse.UseVisualStyleBackColor = true;
            // 
            //txtOutFolder
            // 
            txtOutFolder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtOutFolder.Enabled = false;
            txtOutFolder.Location = new System.Drawing.Point(209, 366);
            txtOutFolder.Name = "txtOutFolder";
            txtOutFolder.Size = new System.Drawing.Size(249, 20);
            txtOutFolder.TabIndex = 29;
            // 
            //rbCustom
            // 
            rbCustom.AutoSize = true;
            rbCustom.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            rbCustom.Location = new System.Drawing.Point(131, 366);
            rbCustom.Name = "rbCustom";
            rbCustom.Size = new System.Drawing.Size(79, 17);
            rbCustom.TabIndex = 28;
            rbCustom.Text = "Customize :";
            rbCustom.UseVisualStyleBackColor = false;
            // 
            //rbSourceFolder
            // 
            rbSourceFolder.AutoSize = true;
            rbSourceFolder.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            rbSourceFolder.Checked = true;
            rbSourceFolder.Location = new System.Drawing.Point(131, 340);
            rbSourceFolder.Name = "rbSourceFolder";
            rbSourceFolder.Size = new System.Drawing.Size(182, 17);
            rbSourceFolder.TabIndex = 27;
            rbSourceFolder.TabStop = true;
            rbSourceFolder.Text = "Save target file(s) in source folder";
            rbSourceFolder.UseVisualStyleBackColor = false;
            // 
            //cbFormats
            // 
            cbFormats.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cbFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFormats.FormattingEnabled = true;
            cbFormats.Items.AddRange(new object[] { "Microsoft Document 2000-2003(*.doc)" });
            cbFormats.Location = new System.Drawing.Point(131, 303);
            cbFormats.Name = "cbFormats";
            cbFormats.Size = new System.Drawing.Size(399, 21);
            cbFormats.TabIndex = 26;
            // 
            //label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label3.Location = new System.Drawing.Point(12, 340);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(102, 15);
            label3.TabIndex = 25;
            label3.Text = "Output Folder :";
            // 
            //label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            label2.Location = new System.Drawing.Point(12, 303);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(106, 15);
            label2.TabIndex = 24;
            label2.Text = "Output Format :";
            // 
            //Panel4
            // 
            Panel4.BackColor = System.Drawing.Color.Transparent;
            Panel4.Controls.Add(RadioButton2);
            Panel4.Controls.Add(radioParallel);
            Panel4.Location = new System.Drawing.Point(124, 394);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(214, 25);
            Panel4.TabIndex = 36;
            // 
            //RadioButton2
            // 
            RadioButton2.AutoSize = true;
            RadioButton2.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            RadioButton2.Checked = true;
            RadioButton2.Location = new System.Drawing.Point(12, 5);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.Size = new System.Drawing.Size(57, 17);
            RadioButton2.TabIndex = 17;
            RadioButton2.TabStop = true;
            RadioButton2.Text = "Queue";
            RadioButton2.UseVisualStyleBackColor = false;
            // 
            //radioParallel
            // 
            radioParallel.AutoSize = true;
            radioParallel.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            radioParallel.Location = new System.Drawing.Point(135, 5);
            radioParallel.Name = "radioParallel";
            radioParallel.Size = new System.Drawing.Size(59, 17);
            radioParallel.TabIndex = 16;
            radioParallel.Text = "Parallel";
            radioParallel.UseVisualStyleBackColor = false;
            // 
            //Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = System.Drawing.Color.Transparent;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            Label1.Location = new System.Drawing.Point(12, 401);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(86, 15);
            Label1.TabIndex = 35;
            Label1.Text = "Processing :";
            // 
            //Button3
            // 
            Button3.BackColor = System.Drawing.Color.Transparent;
            Button3.BackgroundImage = (System.Drawing.Image) resources.GetObject("Button3.BackgroundImage");
            Button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            Button3.FlatAppearance.BorderSize = 0;
            Button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            Button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(169, 215, 252);
            Button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Button3.Location = new System.Drawing.Point(351, 407);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(184, 45);
            Button3.TabIndex = 34;
            Button3.UseVisualStyleBackColor = false;
            // 
            //lblWebsite
            // 
            lblWebsite.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lblWebsite.AutoSize = true;
            lblWebsite.BackColor = System.Drawing.Color.Transparent;
            lblWebsite.Cursor = System.Windows.Forms.Cursors.Hand;
            lblWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            lblWebsite.ForeColor = System.Drawing.Color.Navy;
            lblWebsite.Location = new System.Drawing.Point(11, 448);
            lblWebsite.Name = "lblWebsite";
            lblWebsite.Size = new System.Drawing.Size(147, 15);
            lblWebsite.TabIndex = 31;
            lblWebsite.Tag = "";
            lblWebsite.Text = "www.fendaren.example";
            // 
            //NotifyIcon1
            // 
            NotifyIcon1.BalloonTipText = "Files are being converted; they can be removed when the conversion has finished.";
            NotifyIcon1.Icon = (System.Drawing.Icon) resources.GetObject("NotifyIcon1.Icon");
            NotifyIcon1.Text = "NotifyIcon1";
            NotifyIcon1.Visible = true;
            // 
            //ProgressColumn1
            // 
            this.ProgressColumn1.HeaderText = "Progress";
            this.ProgressColumn1.Name = "ProgressColumn1";
            this.ProgressColumn1.Width = 142;
            // 
            //FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 587);
            this.Controls.Add(Panel3);
            this.Controls.Add(Panel2);
            this.Controls.Add(ProgressBarAll);
            this.Controls.Add(Panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obroto Docx to DOC Converter";
            Panel2.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            pnlAdv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvContent).EndInit();
            Panel4.ResumeLayout(false);
            Panel4.PerformLayout();
            this.ResumeLayout(false);
        }

        internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1 {
            get { return _BackgroundWorker1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                System.ComponentModel.DoWorkEventHandler DoWorkEventHandler = BackgroundWorker1_DoWork;
                System.ComponentModel.ProgressChangedEventHandler ProgressChangedEventHandler = BackgroundWorker1_ProgressChanged;
                if (_BackgroundWorker1 != null) {
                    _BackgroundWorker1.DoWork -= DoWorkEventHandler;
                    _BackgroundWorker1.ProgressChanged -= ProgressChangedEventHandler;
                }
                _BackgroundWorker1 = value;
                if (_BackgroundWorker1 != null) {
                    _BackgroundWorker1.DoWork += DoWorkEventHandler;
                    _BackgroundWorker1.ProgressChanged += ProgressChangedEventHandler;
                }
            }
        }

        internal virtual Panel Panel2 {
            get { return _Panel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel2 = value; }
        }

        internal virtual Button Button4 {
            get { return _Button4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = Button4_Click;
                if (_Button4 != null)
                    _Button4.Click -= EventHandler;
                _Button4 = value;
                if (_Button4 != null)
                    _Button4.Click += EventHandler;
            }
        }

        internal virtual Button Button2 {
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = Button2_Click;
                if (_Button2 != null)
                    _Button2.Click -= EventHandler;
                _Button2 = value;
                if (_Button2 != null)
                    _Button2.Click += EventHandler;
            }
        }

        internal virtual Button Button1 {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = Button1_Click;
                if (_Button1 != null)
                    _Button1.Click -= EventHandler;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.Click += EventHandler;
            }
        }

        internal virtual Button btnFileAdd {
            get { return _btnFileAdd; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = btnFileAdd_Click;
                if (_btnFileAdd != null)
                    _btnFileAdd.Click -= EventHandler;
                _btnFileAdd = value;
                if (_btnFileAdd != null)
                    _btnFileAdd.Click += EventHandler;
            }
        }

        internal virtual Button btnHelp {
            get { return _btnHelp; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = btnHelp_Click;
                if (_btnHelp != null)
                    _btnHelp.Click -= EventHandler;
                _btnHelp = value;
                if (_btnHelp != null)
                    _btnHelp.Click += EventHandler;
            }
        }

        internal virtual Button btnClose {
            get { return _btnClose; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = btnClose_Click;
                if (_btnClose != null)
                    _btnClose.Click -= EventHandler;
                _btnClose = value;
                if (_btnClose != null)
                    _btnClose.Click += EventHandler;
            }
        }

        internal virtual Button btnMinimize {
            get { return _btnMinimize; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = btnMinimize_Click;
                if (_btnMinimize != null)
                    _btnMinimize.Click -= EventHandler;
                _btnMinimize = value;
                if (_btnMinimize != null)
                    _btnMinimize.Click += EventHandler;
            }
        }

        private Label lblCaption {
            get { return _lblCaption; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblCaption = value; }
        }

        internal virtual FolderBrowserDialog FolderBrowserDialog1 {
            get { return _FolderBrowserDialog1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _FolderBrowserDialog1 = value; }
        }

        internal virtual FolderBrowserDialog FolderBrowserDialog2 {
            get { return _FolderBrowserDialog2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _FolderBrowserDialog2 = value; }
        }

        internal virtual ProgressBar ProgressBarAll {
            get { return _ProgressBarAll; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ProgressBarAll = value; }
        }

        internal virtual Panel Panel1 {
            get { return _Panel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                MouseEventHandler MouseEventHandler = Panel1_MouseDown;
                EventHandler EventHandler = Panel1_MouseLeave;
                MouseEventHandler MouseEventHandler1 = Panel1_MouseMove;
                MouseEventHandler MouseEventHandler2 = Panel1_MouseUp;
                if (_Panel1 != null) {
                    _Panel1.MouseDown -= MouseEventHandler;
                    _Panel1.MouseLeave -= EventHandler;
                    _Panel1.MouseMove -= MouseEventHandler1;
                    _Panel1.MouseUp -= MouseEventHandler2;
                }
                _Panel1 = value;
                if (_Panel1 != null) {
                    _Panel1.MouseDown += MouseEventHandler;
                    _Panel1.MouseLeave += EventHandler;
                    _Panel1.MouseMove += MouseEventHandler1;
                    _Panel1.MouseUp += MouseEventHandler2;
                }
            }
        }

        internal virtual OpenFileDialog OpenFileDialog1 {
            get { return _OpenFileDialog1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _OpenFileDialog1 = value; }
        }

        internal virtual Panel Panel3 {
            get { return _Panel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel3 = value; }
        }

        private Button btnBrowse {
            get { return _btnBrowse; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = btnBrowse_Click;
                if (_btnBrowse != null)
                    _btnBrowse.Click -= EventHandler;
                _btnBrowse = value;
                if (_btnBrowse != null)
                    _btnBrowse.Click += EventHandler;
            }
        }

        private TextBox txtOutFolder {
            get { return _txtOutFolder; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _txtOutFolder = value; }
        }

        private RadioButton rbCustom {
            get { return _rbCustom; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _rbCustom = value; }
        }

        private RadioButton rbSourceFolder {
            get { return _rbSourceFolder; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _rbSourceFolder = value; }
        }

        private ComboBox cbFormats {
            get { return _cbFormats; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cbFormats = value; }
        }

        private Label label3 {
            get { return _label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _label3 = value; }
        }

        private Label label2 {
            get { return _label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _label2 = value; }
        }

        internal virtual Panel Panel4 {
            get { return _Panel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel4 = value; }
        }

        private RadioButton RadioButton2 {
            get { return _RadioButton2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _RadioButton2 = value; }
        }

        private RadioButton radioParallel {
            get { return _radioParallel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _radioParallel = value; }
        }

        private Label Label1 {
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        internal virtual Button Button3 {
            get { return _Button3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = Button3_Click;
                if (_Button3 != null)
                    _Button3.Click -= EventHandler;
                _Button3 = value;
                if (_Button3 != null)
                    _Button3.Click += EventHandler;
            }
        }

        private Label lblWebsite {
            get { return _lblWebsite; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                EventHandler EventHandler = lblWebsite_Click;
                if (_lblWebsite != null)
                    _lblWebsite.Click -= EventHandler;
                _lblWebsite = value;
                if (_lblWebsite != null)
                    _lblWebsite.Click += EventHandler;
            }
        }

        internal virtual DataGridView dgvContent {
            get { return _dgvContent; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                DataGridViewCellEventHandler DataGridViewCellEventHandler = dgvContent_CellClick;
                if (_dgvContent != null)
                    _dgvContent.CellClick -= DataGridViewCellEventHandler;
                _dgvContent = value;
                if (_dgvContent != null)
                    _dgvContent.CellClick += DataGridViewCellEventHandler;
            }
        }

        internal virtual NotifyIcon NotifyIcon1 {
            get { return _NotifyIcon1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _NotifyIcon1 = value; }
        }

        internal virtual DataGridViewCheckBoxColumn Check {
            get { return _Check; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Check = value; }
        }

        internal virtual DataGridViewTextBoxColumn FileName {
            get { return _FileName; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _FileName = value; }
        }

        internal virtual ProgressColumn Progress {
            get { return _Progress; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Progress = value; }
        }

        internal virtual DataGridViewTextBoxColumn DocumentSize {
            get { return _DocumentSize; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DocumentSize = value; }
        }

        internal virtual DataGridViewTextBoxColumn Status {
            get { return _Status; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Status = value; }
        }

        internal virtual DataGridViewTextBoxColumn FileAddress {
            get { return _FileAddress; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _FileAddress = value; }
        }

        internal virtual DataGridViewButtonColumn Cancel {
            get { return _Cancel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Cancel = value; }
        }

        internal virtual DataGridViewCheckBoxColumn IsModified {
            get { return _IsModified; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _IsModified = value; }
        }

        internal virtual ProgressColumn ProgressColumn1 {
            get { return _ProgressColumn1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ProgressColumn1 = value; }
        }

        internal virtual Panel pnlAdv {
            get { return _pnlAdv; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlAdv = value; }
        }

        internal virtual WebBrowser WebBrowser1 {
            get { return _WebBrowser1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _WebBrowser1 = value; }
        }
    }
}
