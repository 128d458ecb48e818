namespace FindLongFiles
{
    partial class formMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelRootFolder = new System.Windows.Forms.Label();
            this.textBoxRootFolder = new System.Windows.Forms.TextBox();
            this.buttonBrowseRootFolder = new System.Windows.Forms.Button();
            this.listBoxSearchResults = new System.Windows.Forms.ListBox();
            this.labelResultsOverLength = new System.Windows.Forms.Label();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.labelSpecLength = new System.Windows.Forms.Label();
            this.numericUpDownSpecLength = new System.Windows.Forms.NumericUpDown();
            this.labelResultsOverLengthCount = new System.Windows.Forms.Label();
            this.labelResultsDirectoriesCount = new System.Windows.Forms.Label();
            this.labelResultsFilespecsCount = new System.Windows.Forms.Label();
            this.labelResultsErrorsCount = new System.Windows.Forms.Label();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFileNewSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarSearch = new System.Windows.Forms.ToolStripProgressBar();
            this.labelResultsDirectories = new System.Windows.Forms.Label();
            this.labelResultsFilespecs = new System.Windows.Forms.Label();
            this.labelResultsErrors = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelResultsLongestFilespec = new System.Windows.Forms.Label();
            this.labelResultsLongestFilespecValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpecLength)).BeginInit();
            this.menuStripMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRootFolder
            // 
            this.labelRootFolder.Location = new System.Drawing.Point(12, 41);
            this.labelRootFolder.Name = "labelRootFolder";
            this.labelRootFolder.Size = new System.Drawing.Size(70, 19);
            this.labelRootFolder.TabIndex = 1;
            this.labelRootFolder.Text = "Root folder:";
            this.labelRootFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxRootFolder
            // 
            this.textBoxRootFolder.Location = new System.Drawing.Point(93, 41);
            this.textBoxRootFolder.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.textBoxRootFolder.Name = "textBoxRootFolder";
            this.textBoxRootFolder.Size = new System.Drawing.Size(358, 20);
            this.textBoxRootFolder.TabIndex = 2;
            this.textBoxRootFolder.TextChanged += new System.EventHandler(this.textBoxRootFolder_TextChanged);
            // 
            // buttonBrowseRootFolder
            // 
            this.buttonBrowseRootFolder.Location = new System.Drawing.Point(457, 39);
            this.buttonBrowseRootFolder.Name = "buttonBrowseRootFolder";
            this.buttonBrowseRootFolder.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseRootFolder.TabIndex = 3;
            this.buttonBrowseRootFolder.Text = "&Browse...";
            this.buttonBrowseRootFolder.UseVisualStyleBackColor = true;
            this.buttonBrowseRootFolder.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // listBoxSearchResults
            // 
            this.listBoxSearchResults.FormattingEnabled = true;
            this.listBoxSearchResults.Location = new System.Drawing.Point(12, 250);
            this.listBoxSearchResults.Margin = new System.Windows.Forms.Padding(3, 3, 3, 15);
            this.listBoxSearchResults.Name = "listBoxSearchResults";
            this.listBoxSearchResults.Size = new System.Drawing.Size(520, 225);
            this.listBoxSearchResults.TabIndex = 18;
            // 
            // labelResultsOverLength
            // 
            this.labelResultsOverLength.Location = new System.Drawing.Point(12, 146);
            this.labelResultsOverLength.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.labelResultsOverLength.Name = "labelResultsOverLength";
            this.labelResultsOverLength.Size = new System.Drawing.Size(120, 19);
            this.labelResultsOverLength.TabIndex = 8;
            this.labelResultsOverLength.Text = "Filespecs over length:";
            this.labelResultsOverLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(12, 105);
            this.buttonSearch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 6;
            this.buttonSearch.Text = "&Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // labelSpecLength
            // 
            this.labelSpecLength.Location = new System.Drawing.Point(12, 66);
            this.labelSpecLength.Name = "labelSpecLength";
            this.labelSpecLength.Size = new System.Drawing.Size(70, 19);
            this.labelSpecLength.TabIndex = 4;
            this.labelSpecLength.Text = "Spec length:";
            this.labelSpecLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownSpecLength
            // 
            this.numericUpDownSpecLength.Location = new System.Drawing.Point(93, 67);
            this.numericUpDownSpecLength.Name = "numericUpDownSpecLength";
            this.numericUpDownSpecLength.Size = new System.Drawing.Size(69, 20);
            this.numericUpDownSpecLength.TabIndex = 5;
            // 
            // labelResultsOverLengthCount
            // 
            this.labelResultsOverLengthCount.Location = new System.Drawing.Point(138, 146);
            this.labelResultsOverLengthCount.Name = "labelResultsOverLengthCount";
            this.labelResultsOverLengthCount.Size = new System.Drawing.Size(100, 19);
            this.labelResultsOverLengthCount.TabIndex = 9;
            this.labelResultsOverLengthCount.Text = "-";
            this.labelResultsOverLengthCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelResultsDirectoriesCount
            // 
            this.labelResultsDirectoriesCount.Location = new System.Drawing.Point(138, 184);
            this.labelResultsDirectoriesCount.Name = "labelResultsDirectoriesCount";
            this.labelResultsDirectoriesCount.Size = new System.Drawing.Size(100, 19);
            this.labelResultsDirectoriesCount.TabIndex = 13;
            this.labelResultsDirectoriesCount.Text = "-";
            this.labelResultsDirectoriesCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelResultsFilespecsCount
            // 
            this.labelResultsFilespecsCount.Location = new System.Drawing.Point(138, 203);
            this.labelResultsFilespecsCount.Name = "labelResultsFilespecsCount";
            this.labelResultsFilespecsCount.Size = new System.Drawing.Size(100, 19);
            this.labelResultsFilespecsCount.TabIndex = 15;
            this.labelResultsFilespecsCount.Text = "-";
            this.labelResultsFilespecsCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelResultsErrorsCount
            // 
            this.labelResultsErrorsCount.Location = new System.Drawing.Point(138, 222);
            this.labelResultsErrorsCount.Name = "labelResultsErrorsCount";
            this.labelResultsErrorsCount.Size = new System.Drawing.Size(100, 19);
            this.labelResultsErrorsCount.TabIndex = 17;
            this.labelResultsErrorsCount.Text = "-";
            this.labelResultsErrorsCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripMenuItemEdit,
            this.toolStripMenuItemHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(544, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFileNewSearch,
            this.ToolStripMenuItemFileClose});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItemFile.Text = "&File";
            // 
            // toolStripMenuItemFileNewSearch
            // 
            this.toolStripMenuItemFileNewSearch.Image = global::FindLongFiles.Properties.Resources.imgFileNew;
            this.toolStripMenuItemFileNewSearch.Name = "toolStripMenuItemFileNewSearch";
            this.toolStripMenuItemFileNewSearch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.toolStripMenuItemFileNewSearch.Size = new System.Drawing.Size(187, 22);
            this.toolStripMenuItemFileNewSearch.Text = "&New search...";
            this.toolStripMenuItemFileNewSearch.Click += new System.EventHandler(this.toolStripMenuItemFileNewSearch_Click);
            // 
            // ToolStripMenuItemFileClose
            // 
            this.ToolStripMenuItemFileClose.Name = "ToolStripMenuItemFileClose";
            this.ToolStripMenuItemFileClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.ToolStripMenuItemFileClose.Size = new System.Drawing.Size(187, 22);
            this.ToolStripMenuItemFileClose.Text = "&Close";
            this.ToolStripMenuItemFileClose.Click += new System.EventHandler(this.ToolStripMenuItemFileClose_Click);
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEditCopy});
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            this.toolStripMenuItemEdit.Size = new System.Drawing.Size(39, 20);
            this.toolStripMenuItemEdit.Text = "&Edit";
            // 
            // toolStripMenuItemEditCopy
            // 
            this.toolStripMenuItemEditCopy.Image = global::FindLongFiles.Properties.Resources.imgEditCopy;
            this.toolStripMenuItemEditCopy.Name = "toolStripMenuItemEditCopy";
            this.toolStripMenuItemEditCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolStripMenuItemEditCopy.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemEditCopy.Text = "&Copy";
            this.toolStripMenuItemEditCopy.Click += new System.EventHandler(this.toolStripMenuItemEditCopy_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemHelpAbout});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(44, 20);
            this.toolStripMenuItemHelp.Text = "&Help";
            // 
            // toolStripMenuItemHelpAbout
            // 
            this.toolStripMenuItemHelpAbout.Image = global::FindLongFiles.Properties.Resources.imgHelp;
            this.toolStripMenuItemHelpAbout.Name = "toolStripMenuItemHelpAbout";
            this.toolStripMenuItemHelpAbout.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItemHelpAbout.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItemHelpAbout.Text = "&About...";
            this.toolStripMenuItemHelpAbout.Click += new System.EventHandler(this.toolStripMenuItemHelpAbout_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelStatus,
            this.toolStripProgressBarSearch});
            this.statusStripMain.Location = new System.Drawing.Point(0, 490);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStripMain.Size = new System.Drawing.Size(544, 22);
            this.statusStripMain.SizingGrip = false;
            this.statusStripMain.TabIndex = 19;
            // 
            // toolStripStatusLabelStatus
            // 
            this.toolStripStatusLabelStatus.Margin = new System.Windows.Forms.Padding(6, 3, 0, 2);
            this.toolStripStatusLabelStatus.Name = "toolStripStatusLabelStatus";
            this.toolStripStatusLabelStatus.Size = new System.Drawing.Size(321, 17);
            this.toolStripStatusLabelStatus.Spring = true;
            this.toolStripStatusLabelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBarSearch
            // 
            this.toolStripProgressBarSearch.AutoSize = false;
            this.toolStripProgressBarSearch.Name = "toolStripProgressBarSearch";
            this.toolStripProgressBarSearch.Size = new System.Drawing.Size(200, 16);
            // 
            // labelResultsDirectories
            // 
            this.labelResultsDirectories.Location = new System.Drawing.Point(12, 184);
            this.labelResultsDirectories.Name = "labelResultsDirectories";
            this.labelResultsDirectories.Size = new System.Drawing.Size(120, 19);
            this.labelResultsDirectories.TabIndex = 12;
            this.labelResultsDirectories.Text = "Directories searched:";
            this.labelResultsDirectories.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelResultsFilespecs
            // 
            this.labelResultsFilespecs.Location = new System.Drawing.Point(12, 203);
            this.labelResultsFilespecs.Name = "labelResultsFilespecs";
            this.labelResultsFilespecs.Size = new System.Drawing.Size(120, 19);
            this.labelResultsFilespecs.TabIndex = 14;
            this.labelResultsFilespecs.Text = "Filespecs scanned:";
            this.labelResultsFilespecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelResultsErrors
            // 
            this.labelResultsErrors.Location = new System.Drawing.Point(12, 222);
            this.labelResultsErrors.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.labelResultsErrors.Name = "labelResultsErrors";
            this.labelResultsErrors.Size = new System.Drawing.Size(120, 19);
            this.labelResultsErrors.TabIndex = 16;
            this.labelResultsErrors.Text = "Errors (permissions):";
            this.labelResultsErrors.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(93, 105);
            this.buttonStop.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(75, 23);
            this.buttonStop.TabIndex = 7;
            this.buttonStop.Text = "&Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelResultsLongestFilespec
            // 
            this.labelResultsLongestFilespec.Location = new System.Drawing.Point(12, 165);
            this.labelResultsLongestFilespec.Name = "labelResultsLongestFilespec";
            this.labelResultsLongestFilespec.Size = new System.Drawing.Size(120, 19);
            this.labelResultsLongestFilespec.TabIndex = 10;
            this.labelResultsLongestFilespec.Text = "Longest filespec:";
            this.labelResultsLongestFilespec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelResultsLongestFilespecValue
            // 
            this.labelResultsLongestFilespecValue.Location = new System.Drawing.Point(138, 165);
            this.labelResultsLongestFilespecValue.Name = "labelResultsLongestFilespecValue";
            this.labelResultsLongestFilespecValue.Size = new System.Drawing.Size(100, 19);
            this.labelResultsLongestFilespecValue.TabIndex = 11;
            this.labelResultsLongestFilespecValue.Text = "-";
            this.labelResultsLongestFilespecValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 512);
            this.Controls.Add(this.labelResultsLongestFilespec);
            this.Controls.Add(this.labelResultsLongestFilespecValue);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.labelResultsErrors);
            this.Controls.Add(this.labelResultsFilespecs);
            this.Controls.Add(this.labelResultsDirectories);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.labelResultsErrorsCount);
            this.Controls.Add(this.labelResultsFilespecsCount);
            this.Controls.Add(this.labelResultsDirectoriesCount);
            this.Controls.Add(this.labelResultsOverLengthCount);
            this.Controls.Add(this.numericUpDownSpecLength);
            this.Controls.Add(this.labelSpecLength);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.labelResultsOverLength);
            this.Controls.Add(this.listBoxSearchResults);
            this.Controls.Add(this.buttonBrowseRootFolder);
            this.Controls.Add(this.textBoxRootFolder);
            this.Controls.Add(this.labelRootFolder);
            this.Controls.Add(this.menuStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find Long Files";
            this.Load += new System.EventHandler(this.formMain_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.formMain_Paint);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formMain_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpecLength)).EndInit();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private const int MAX_PATH = 260;

        private System.Windows.Forms.Label labelRootFolder;
        private System.Windows.Forms.TextBox textBoxRootFolder;
        private System.Windows.Forms.Button buttonBrowseRootFolder;
        private System.Windows.Forms.ListBox listBoxSearchResults;
        private System.Windows.Forms.Label labelResultsOverLength;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Label labelSpecLength;
        private System.Windows.Forms.NumericUpDown numericUpDownSpecLength;
        private System.Windows.Forms.Label labelResultsOverLengthCount;
        private System.Windows.Forms.Label labelResultsDirectoriesCount;
        private System.Windows.Forms.Label labelResultsFilespecsCount;
        private System.Windows.Forms.Label labelResultsErrorsCount;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemFileClose;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEditCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelpAbout;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFileNewSearch;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarSearch;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelStatus;
        private System.Windows.Forms.Label labelResultsDirectories;
        private System.Windows.Forms.Label labelResultsFilespecs;
        private System.Windows.Forms.Label labelResultsErrors;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label labelResultsLongestFilespec;
        private System.Windows.Forms.Label labelResultsLongestFilespecValue;
    }
}
