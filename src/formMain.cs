/*
 * A form that scans a folder tree for files whose full path is longer than a chosen length. Search
 * resets the counters, records the root folder and length limit, and starts a BackgroundWorker. On
 * the worker thread, TRecursiveSearch walks the tree depth-first, counting files and folders and
 * collecting over-length paths and error entries into two lists; TFillListBox then marshals each
 * entry onto the list box through Invoke. The completion handler runs on the UI thread: it copies
 * the counters to the labels, clears the lists and restores the controls. Stop and form closing
 * only request cancellation, and every loop checks CancellationPending.
 */
namespace FindLongFiles
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Text;

    /// <summary>
    /// Find Long Files form class
    /// </summary>
    public partial class formMain : Form
    {
        #region private fields

        //Control static fields;
        private static string S_FORMAT = "{0:N0}";

        //Control read/write fields;
        private int m_iSearchSpecLength;
        /// <summary>
        /// Scratch value holding the full-path length of the file currently being examined by the
        /// worker thread.
        /// </summary>
        private int m_iFilespecLength;
        /// <summary>
        /// Set only in the completion handler, from the number of paths collected in
        /// m_listFilespec.
        /// </summary>
        private int m_iResultsFilespecsOverLengthCount;
        private int m_iResultsLongestFilespecLength;
        /// <summary>
        /// Incremented once per subfolder entered, so the root folder itself is not counted.
        /// </summary>
        private int m_iResultsDirectoriesCount;
        private int m_iResultsFilespecsCount;
        private int m_iResultsErrorsCount;
        /// <summary>
        /// Elapsed milliseconds from the stopwatch, captured when the worker completes.
        /// </summary>
        private int m_iResultsSearchTime;
        /// <summary>
        /// Set by Search on the UI thread before the worker starts, and read only by the worker.
        /// </summary>
        private DirectoryInfo m_directoryInfoRoot;
        /// <summary>
        /// Full paths longer than m_iSearchSpecLength, filled by the worker and emptied once the
        /// completion handler has counted them.
        /// </summary>
        private List<String> m_listFilespec = new List<string>();
        /// <summary>
        /// One "ERR  " entry per folder whose listing threw; shown in the list box after all the
        /// long paths.
        /// </summary>
        private List<String> m_listError = new List<string>();

        #endregion

        /// <summary>
        /// Wired and configured in formMain_Load, so a search cannot start before the form has
        /// loaded.
        /// </summary>
        private BackgroundWorker m_backgroundWorker = new BackgroundWorker();
        private Stopwatch m_stopWatch = new Stopwatch();

        #region constructors

        /// <summary>
        /// Main form constructor
        /// </summary>
        public formMain()
        {
            InitializeComponent();
        }

        #endregion

        #region control event handling methods

        /// <summary>
        /// Limits both the typed root path and the length spinner to MAX_PATH (260). Stop is moved
        /// onto Search's position so the two buttons swap in place during a search. NewSearch then
        /// puts the form into its empty starting state.
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.SearchFolder;
            this.textBoxRootFolder.MaxLength = MAX_PATH;
            this.numericUpDownSpecLength.Maximum = MAX_PATH;
            this.buttonStop.Left = this.buttonSearch.Left;
            this.buttonStop.Visible = false;
            this.listBoxSearchResults.HorizontalScrollbar = true;
            this.toolStripProgressBarSearch.Style = ProgressBarStyle.Marquee;
            this.toolStripProgressBarSearch.MarqueeAnimationSpeed = 50;
            this.toolStripProgressBarSearch.Visible = false;

            this.m_backgroundWorker.DoWork += bgWorker_DoWork;
            this.m_backgroundWorker.RunWorkerCompleted += bgWorker_RunWorkerCompleted;
            this.m_backgroundWorker.WorkerReportsProgress = false;
            this.m_backgroundWorker.WorkerSupportsCancellation = true;

            this.NewSearch();
        }

        /// <summary>
        /// Only requests cancellation and does not wait; the worker stops at its next
        /// CancellationPending check.
        /// </summary>
        private void formMain_FormClosing(Object sender, FormClosingEventArgs e)
        {
            if (this.m_backgroundWorker.IsBusy)
            {
                this.m_backgroundWorker.CancelAsync();
            }
        }

        private void formMain_FormClosed(Object sender, FormClosedEventArgs e)
        {
            this.m_backgroundWorker.Dispose();
        }

        /// <summary>
        /// Draws separator lines in a shade 45 units darker per RGB channel than
        /// SystemColors.Control, each clamped at 0. For example, a control colour of (240, 240,
        /// 240) becomes (195, 195, 195). One dark line plus a light line go under the menu strip,
        /// and another dark line goes just above the status strip.
        /// </summary>
        private void formMain_Paint(Object sender, PaintEventArgs e)
        {
            int iMenuColor = SystemColors.Control.ToArgb();
            int iRed = (iMenuColor & 0x00FF0000) >> 16;
            int iGreen = (iMenuColor & 0x0000FF00) >> 8;
            int iBlue = (iMenuColor & 0x000000FF);

            iRed -= 45;
            if (iRed < 0) iRed = 0;
            iGreen -= 45;
            if (iGreen < 0) iGreen = 0;
            iBlue -= 45;
            if (iBlue < 0) iBlue = 0;

            // Clears the three colour bytes but keeps the alpha byte, so the adjusted channels can
            // be added back in.
            iMenuColor &= ~0x00FFFFFF;

            iMenuColor += (iRed << 16);
            iMenuColor += (iGreen << 8);
            iMenuColor += iBlue;

            Color cMenuBorder = Color.FromArgb(iMenuColor);
            Pen penColor = new Pen(cMenuBorder);

            int iRight = this.ClientSize.Width;
            int iBottom = this.menuStripMain.Top + this.menuStripMain.Height;

            e.Graphics.DrawLine(penColor, 0, iBottom, iRight, iBottom);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, iBottom + 1, iRight, iBottom + 1);

            iBottom = this.statusStripMain.Top;
            e.Graphics.DrawLine(penColor, 0, iBottom - 1, iRight, iBottom - 1);

            penColor.Dispose();
        }

        #endregion

        #region menu event handling methods

        private void toolStripMenuItemFileNewSearch_Click(object sender, EventArgs e)
        {
            this.NewSearch();
        }

        private void ToolStripMenuItemFileClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripMenuItemEditCopy_Click(object sender, EventArgs e)
        {
            this.CopyResultsToClipboard();
        }

        private void toolStripMenuItemHelpAbout_Click(object sender, EventArgs e)
        {
            // The using block disposes the About form once its modal dialog closes.
            using (formAbout formAbout = new formAbout())
            {
                formAbout.ShowDialog();
            }
        }

        private void textBoxRootFolder_TextChanged(object sender, EventArgs e)
        {
            this.SetSearchButtonEnabledState();
        }

        /// <summary>
        /// The folder dialog opens at the typed path, or at the desktop when the box is empty. Only
        /// OK writes the choice back, which raises TextChanged and so re-evaluates the Search
        /// button.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            String stringPath;

            if (this.textBoxRootFolder.Text.Length == 0) stringPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop); else stringPath = this.textBoxRootFolder.Text;

            FolderBrowserDialog folderBrowseDialog = new FolderBrowserDialog
            {
                Description = "Browse for Root Folder",
                ShowNewFolderButton = false,
                RootFolder = Environment.SpecialFolder.Desktop,
                SelectedPath = stringPath
            };

            DialogResult dialogResult = folderBrowseDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                this.textBoxRootFolder.Text = folderBrowseDialog.SelectedPath;
            }

            folderBrowseDialog.Dispose();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// The Stop button is only visible while a search is running, because Search and the
        /// completion handler swap it with the Search button.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            this.m_backgroundWorker.CancelAsync();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Resets the length limit to MAX_PATH, so by default only paths longer than 260 characters
        /// are reported.
        /// </summary>
        private void NewSearch()
        {
            this.textBoxRootFolder.Text = "";
            this.numericUpDownSpecLength.Value = MAX_PATH;
            this.toolStripStatusLabelStatus.Text = "";
            this.ClearSearchResults();
            this.SetSearchButtonEnabledState();
        }
        
        /// <summary>
        /// Zeroes the counters and blanks the labels and list. m_iSearchSpecLength is left alone,
        /// so Copy still reports the last length used.
        /// </summary>
        private void ClearSearchResults()
        {
            this.m_iResultsFilespecsOverLengthCount = 0;
            this.m_iResultsLongestFilespecLength = 0;
            this.m_iResultsDirectoriesCount = 0;
            this.m_iResultsFilespecsCount = 0;
            this.m_iResultsErrorsCount = 0;
            this.m_iResultsSearchTime = 0;

            this.labelResultsOverLengthCount.Text = "";
            this.labelResultsLongestFilespecValue.Text = "";
            this.labelResultsDirectoriesCount.Text = "";
            this.labelResultsFilespecsCount.Text = "";
            this.labelResultsErrorsCount.Text = "";

            this.listBoxSearchResults.Items.Clear();

        }
        
        /// <summary>
        /// The "Searched on" line uses the clock at the moment of copying. Every list box line,
        /// long paths and error entries alike, follows the fixed header.
        /// </summary>
        private void CopyResultsToClipboard()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Find Long Files");
            sb.AppendLine("--------------------------------------------------");
            sb.AppendLine("Searched on:                 " + DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToShortTimeString());
            sb.AppendLine("From root directory:         " + this.textBoxRootFolder.Text);
            sb.AppendLine("Search filespec length:      " + String.Format(S_FORMAT, this.m_iSearchSpecLength));
            sb.AppendLine("Total filespecs over length: " + String.Format(S_FORMAT, m_iResultsFilespecsOverLengthCount));
            sb.AppendLine("Longest filespec length:     " + String.Format(S_FORMAT, m_iResultsLongestFilespecLength));
            sb.AppendLine("Total directories searched:  " + String.Format(S_FORMAT, this.m_iResultsDirectoriesCount));
            sb.AppendLine("Total filespecs searched:    " + String.Format(S_FORMAT, this.m_iResultsFilespecsCount));
            sb.AppendLine("Search errors:               " + String.Format(S_FORMAT, this.m_iResultsErrorsCount));
            sb.AppendLine("Search time:                 " + this.MsToHhmmssmsString(this.m_iResultsSearchTime, 3) + " seconds");
            sb.AppendLine("--------------------------------------------------");
            sb.AppendLine("");

            for (int i = 0; i < this.listBoxSearchResults.Items.Count; i++)
            {
                sb.AppendLine(this.listBoxSearchResults.Items[i].ToString());
            }

            Clipboard.SetText(sb.ToString());

        }
        
        /// <summary>
        /// Only requires non-empty text; whether the folder exists is discovered later by the
        /// worker.
        /// </summary>
        private void SetSearchButtonEnabledState()
        {
            if (this.textBoxRootFolder.Text.Length == 0) this.buttonSearch.Enabled = false; else this.buttonSearch.Enabled = true;
        }
        
        /// <summary>
        /// Locks the inputs and menu during a search so the shared fields cannot change while the
        /// worker reads them.
        /// </summary>
        private void SetControlsEnabledState(Boolean nState)
        {
            this.menuStripMain.Enabled = nState;
            this.textBoxRootFolder.Enabled = nState;
            this.buttonBrowseRootFolder.Enabled = nState;
            this.numericUpDownSpecLength.Enabled = nState;
            this.buttonSearch.Enabled = nState;
        }
        
        /// <summary>
        /// The order matters: results are cleared and the inputs captured into fields before
        /// RunWorkerAsync, because the worker reads m_iSearchSpecLength and m_directoryInfoRoot
        /// directly. BeginUpdate here is paired with the EndUpdate in bgWorker_RunWorkerCompleted.
        /// </summary>
        private void Search()
        {
            this.Cursor = Cursors.AppStarting;
            this.SetControlsEnabledState(false);

            this.buttonSearch.Visible = false;
            this.buttonStop.Visible = true;
            this.ClearSearchResults();
            this.toolStripStatusLabelStatus.Text = "Searching directories from root...";
            this.toolStripProgressBarSearch.Visible = true;

            this.m_iSearchSpecLength = (int)this.numericUpDownSpecLength.Value;
            this.m_listFilespec.Clear();
            this.m_listError.Clear();

            this.m_directoryInfoRoot = new DirectoryInfo(this.textBoxRootFolder.Text);
            this.listBoxSearchResults.BeginUpdate();

            this.m_stopWatch.Reset();
            this.m_stopWatch.Start();

            this.m_backgroundWorker.RunWorkerAsync();
        }
        
        /// <summary>
        /// Runs on a pool thread in two phases: walk the tree, then push the results to the list
        /// box. Setting e.Cancel makes e.Cancelled true in the completion handler, which then
        /// discards the results.
        /// </summary>
        private void bgWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
            
            this.TRecursiveSearch(this.m_directoryInfoRoot);

            if (this.m_backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                this.TFillListBox();
                if (this.m_backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                }
            }

        }
        
        /// <summary>
        /// Executed on the UI thread through Invoke from TFillListBox, since the list box may only
        /// be touched there.
        /// </summary>
        private void TInvokedListBoxItemAdd(string item)
        {
            this.listBoxSearchResults.Items.Add(item);
        }
        
        /// <summary>
        /// Shows the statistics first. On cancellation, ClearSearchResults then blanks them again
        /// and the status text is replaced, so a partial search leaves no figures. The over-length
        /// count is taken from m_listFilespec before that list is cleared.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            this.m_stopWatch.Stop();
            this.listBoxSearchResults.EndUpdate();
            this.toolStripProgressBarSearch.Visible = false;
            this.m_iResultsFilespecsOverLengthCount = this.m_listFilespec.Count;
            this.m_iResultsSearchTime = (int)this.m_stopWatch.ElapsedMilliseconds;
            this.m_listFilespec.Clear();
            this.m_listError.Clear();

            this.labelResultsOverLengthCount.Text = String.Format(S_FORMAT, this.m_iResultsFilespecsOverLengthCount);
            this.labelResultsLongestFilespecValue.Text = String.Format(S_FORMAT, this.m_iResultsLongestFilespecLength);
            this.labelResultsDirectoriesCount.Text = String.Format(S_FORMAT, this.m_iResultsDirectoriesCount);
            this.labelResultsFilespecsCount.Text = String.Format(S_FORMAT, this.m_iResultsFilespecsCount);
            this.labelResultsErrorsCount.Text = String.Format(S_FORMAT, this.m_iResultsErrorsCount);
            this.toolStripStatusLabelStatus.Text = String.Format(S_FORMAT, this.m_iResultsDirectoriesCount) + " directories scanned in " + this.MsToHhmmssmsString(this.m_iResultsSearchTime, 3) + " seconds";

            if (e.Cancelled)
            {
                this.ClearSearchResults();
                this.toolStripStatusLabelStatus.Text = "Search cancelled";
            }

            this.buttonStop.Visible = false;
            this.buttonSearch.Visible = true;
            this.SetControlsEnabledState(true);
            this.SetSearchButtonEnabledState();

            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Depth-first walk whose recursion depth equals the folder depth. A file counts as
        /// over-length only when its path is strictly longer than the limit; with a limit of 260, a
        /// 261-character path is listed and a 260-character one is not.
        /// </summary>
        private void TRecursiveSearch(DirectoryInfo diDirectoryInfo)
        {

            if (this.m_backgroundWorker.CancellationPending) return;

            FileInfo file;
            DirectoryInfo[] aDirectoryInfo;

            try
            {
                FileInfo[] aFileInfo = diDirectoryInfo.GetFiles("*");

                for (int i = 0; i < aFileInfo.Length; i++)
                {
                    file = aFileInfo[i];

                    if (this.m_backgroundWorker.CancellationPending) return;

                    this.m_iResultsFilespecsCount++;

                    this.m_iFilespecLength = file.FullName.Length;

                    if (this.m_iFilespecLength > this.m_iResultsLongestFilespecLength) this.m_iResultsLongestFilespecLength = this.m_iFilespecLength;

                    if (this.m_iFilespecLength > this.m_iSearchSpecLength) this.m_listFilespec.Add(file.FullName);

                }

                // A directory removed or denied after its files were read counts one error too.
                aDirectoryInfo = diDirectoryInfo.GetDirectories();
            }

            catch
            {
                // Any exception while listing this folder lands here. Its subfolders are skipped,
                // but files already counted in the loop stay counted.
                this.m_iResultsErrorsCount++;

                this.m_listError.Add("ERR  " + diDirectoryInfo.FullName);

                return;
            }

            if (this.m_backgroundWorker.CancellationPending) return;

            for (int i = 0; i < aDirectoryInfo.Length; i++)
            {
                if (this.m_backgroundWorker.CancellationPending) return;

                // Counted before descending, so a subfolder that later throws is counted both as a
                // directory and as an error.
                this.m_iResultsDirectoriesCount++;
                this.TRecursiveSearch(aDirectoryInfo[i]);
            }
        }
        
        /// <summary>
        /// Invoke is synchronous, so the worker waits for each item to be added before sending the
        /// next, and a cancellation check runs between items.
        /// </summary>
        private void TFillListBox()
        {

            if (this.m_backgroundWorker.CancellationPending) return;

            foreach (String stringFilespec in this.m_listFilespec)
            {
                if (this.m_backgroundWorker.CancellationPending) return;

                // The "000  " format zero-pads the length to three digits and then adds two
                // literal spaces; a 75-character path becomes "075  " followed by the path.
                this.listBoxSearchResults.Invoke
                (
                    new Action<String>(this.TInvokedListBoxItemAdd),
                    stringFilespec.Length.ToString("000  ") + stringFilespec
                );
            }

            foreach (String stringError in this.m_listError)
            {
                if (this.m_backgroundWorker.CancellationPending) return;

                this.listBoxSearchResults.Invoke
                (
                    new Action<String>(this.TInvokedListBoxItemAdd),
                    stringError
                );
            }
        }
        
        /// <summary>
        /// Splits a millisecond total into parts and truncates the remainder to the requested
        /// number of digits. For example, 3,723,456 ms gives 1 h, 2 min, 3 s and 456 ms; with 2
        /// digits the remainder becomes 45, and with 1 digit it becomes 4.
        /// </summary>
        private void MsToHhmmssms(out int iHours, out int iMinutes, out int iSeconds, ref int iMilliseconds, int iMsDigits)
        {
            iHours = iMilliseconds / 3600000;
            iMinutes = (iMilliseconds % 3600000) / 60000;
            iSeconds = ((iMilliseconds % 3600000) % 60000) / 1000;
            iMilliseconds = ((iMilliseconds % 3600000) % 60000) % 1000;

            switch (iMsDigits)
            {
                case 1: { iMilliseconds = iMilliseconds / 100; break; }
                case 2: { iMilliseconds = iMilliseconds / 10; break; }
                case 3:
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Clamps negative totals to 0 and the digit count to 1–3 before splitting, then pads each
        /// part. For example, 3,723,456 ms with 3 digits becomes "01:02:03.456".
        /// </summary>
        private string MsToHhmmssmsString(int iMilliseconds, int iMsDigits)
        {
            int iHours;
            int iMinutes;
            int iSeconds;

            if (iMilliseconds < 0) iMilliseconds = 0;

            if (iMsDigits < 1) iMsDigits = 1;

            if (iMsDigits > 3) iMsDigits = 3;

            MsToHhmmssms(out iHours, out iMinutes, out iSeconds, ref iMilliseconds, iMsDigits);

            return Convert.ToString(iHours).PadLeft(2,'0') + ":" + Convert.ToString(iMinutes).PadLeft(2, '0') + ":" + Convert.ToString(iSeconds).PadLeft(2, '0') + "." + Convert.ToString(iMilliseconds).PadLeft(iMsDigits, '0');
        }
        #endregion
    }
}
