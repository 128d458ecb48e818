/*
 * xUnit tests that drive formMain as a user would, on a fresh folder tree under the temp path that
 * holds one empty "sub" directory. Each test creates files, shows the form on its own thread, sets
 * the root folder box and spec length, and clicks Search or a menu item. WaitForSearch then pumps
 * window messages until the Search button is visible again. The tests read back the result list,
 * five figure labels and the status text, all found by control name. Dispose closes the form and
 * deletes the whole tree.
 */
namespace FindLongFiles.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives the shown main form as a user would, on a small folder tree of its own
    /// </summary>
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path, so each test instance gets its own tree and tests
        /// never share files.
        /// </summary>
        private readonly string m_stringRoot = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private formMain m_formMain;

        public FormMainTests()
        {
            // Creating "sub" also creates the root above it.
            Directory.CreateDirectory(Path.Combine(this.m_stringRoot, "sub"));
        }

        public void Dispose()
        {
            if (this.m_formMain != null) this.m_formMain.Dispose();
            // The recursive delete also removes every file that CreateFile made.
            Directory.Delete(this.m_stringRoot, true);
        }

        [Fact]
        public void StartShowsDefaultsAndSearchFollowsRootFolder()
        {
            this.Start();

            Assert.Equal("Find Long Files", this.m_formMain.Text);
            Assert.NotNull(this.MenuItem("toolStripMenuItemFile", "toolStripMenuItemFileNewSearch").Image);
            Assert.Equal(260, this.SpecLength.Value);
            Assert.False(this.Control("buttonSearch").Enabled);
            this.Control("textBoxRootFolder").Text = "x";
            Assert.True(this.Control("buttonSearch").Enabled);
            this.Control("textBoxRootFolder").Text = "";
            Assert.False(this.Control("buttonSearch").Enabled);
        }

        [Fact]
        public void SearchListsOnlyPathsLongerThanSpecLength()
        {
            // The spec length is set to this path's length, so this file is not over the limit.
            // The ccc.txt path is one character longer, so it is listed. Root\a.txt is shorter
            // still.
            string stringAtLimit = this.CreateFile("sub", "bb.txt");
            string stringOver = this.CreateFile("sub", "ccc.txt");
            this.CreateFile("a.txt");
            this.Start();

            this.Search(this.m_stringRoot, stringAtLimit.Length);

            // Each entry is the length padded to three digits, two spaces, then the path. A
            // 45-character path gives "045  " followed by the path.
            Assert.Equal(new[] { stringOver.Length.ToString("000") + "  " + stringOver }, this.Results);
            // The figures are in Figures order: 1 file over the length, the longest length, 1
            // directory, 3 filespecs and 0 errors.
            Assert.Equal(new[] { "1", stringOver.Length.ToString(), "1", "3", "0" }, this.Figures);
            Assert.Matches(@"^1 directories scanned in \d\d:\d\d:\d\d\.\d{3} seconds$", this.Status);
        }

        [Fact]
        public void SearchOfMissingRootGivesOneError()
        {
            string stringMissing = Path.Combine(this.m_stringRoot, "missing");
            this.Start();

            this.Search(stringMissing, 10);

            // A root that does not exist gives a single "ERR  " entry, an error count of 1 and
            // zero for every other figure.
            Assert.Equal(new[] { "ERR  " + stringMissing }, this.Results);
            Assert.Equal(new[] { "0", "0", "0", "0", "1" }, this.Figures);
        }

        [Fact]
        public void StopCancelsSearchAndClearsResults()
        {
            this.CreateFile("a.txt");
            this.CreateFile("sub", "b.txt");
            this.Start();
            this.Control("textBoxRootFolder").Text = this.m_stringRoot;
            this.SpecLength.Value = 1;

            ((Button)this.Control("buttonSearch")).PerformClick();
            ((Button)this.Control("buttonStop")).PerformClick();
            // Stop is clicked before any messages are pumped, so the cancellation is seen before
            // the search can finish. Waiting then lets the form settle.
            this.WaitForSearch();

            Assert.Equal("Search cancelled", this.Status);
            Assert.Empty(this.Results);
            Assert.All(this.Figures, s => Assert.Equal("", s));
            Assert.False(this.Control("buttonStop").Visible);
        }

        [Fact]
        public void NewSearchResetsEverything()
        {
            this.CreateFile("a.txt");
            this.Start();
            this.Search(this.m_stringRoot, 1);

            this.MenuItem("toolStripMenuItemFile", "toolStripMenuItemFileNewSearch").PerformClick();

            Assert.Equal("", this.Control("textBoxRootFolder").Text);
            Assert.Equal(260, this.SpecLength.Value);
            Assert.Empty(this.Results);
            Assert.All(this.Figures, s => Assert.Equal("", s));
            Assert.Equal("", this.Status);
            Assert.False(this.Control("buttonSearch").Enabled);
        }

        [Fact]
        public void CopyPutsReportOnClipboard()
        {
            string stringFile = this.CreateFile("sub", "b.txt");
            this.Start();
            this.Search(this.m_stringRoot, 1);

            this.MenuItem("toolStripMenuItemEdit", "toolStripMenuItemEditCopy").PerformClick();

            // The report starts with the program name, has labels padded to one column and ends
            // with the result lines.
            string stringReport = Clipboard.GetText();
            Assert.StartsWith("Find Long Files", stringReport);
            Assert.Contains("From root directory:         " + this.m_stringRoot, stringReport);
            Assert.Contains("Search filespec length:      1", stringReport);
            Assert.Contains("Total filespecs over length: 1", stringReport);
            Assert.Contains("Total directories searched:  1", stringReport);
            Assert.EndsWith(this.Results.Single() + Environment.NewLine, stringReport);
        }

        [Fact]
        public void CloseClosesWindow()
        {
            this.Start();

            this.MenuItem("toolStripMenuItemFile", "ToolStripMenuItemFileClose").PerformClick();

            // Closing from the menu disposes the main form, not just hiding it.
            Assert.True(this.m_formMain.IsDisposed);
        }

        [Fact]
        public void AboutShowsImageAndVersionAndOkCloses()
        {
            this.Start();
            Form formAbout = null;
            bool bImage = false;
            string stringVersion = null;
            // The About window is opened by a click that does not return until it closes. A UI
            // timer queued beforehand fires while that window is open, reads its controls and
            // clicks OK.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Stopping the timer first keeps it from firing again after the window is gone.
                timer.Stop();
                formAbout = Application.OpenForms["formAbout"];
                bImage = ((PictureBox)formAbout.Controls["pictureBoxAbout"]).Image != null;
                stringVersion = formAbout.Controls["labelVersion"].Text;
                ((Button)formAbout.Controls["buttonOK"]).PerformClick();
            };
            timer.Start();

            this.MenuItem("toolStripMenuItemHelp", "toolStripMenuItemHelpAbout").PerformClick();

            Assert.Equal("About Find Long Files", formAbout.Text);
            Assert.True(bImage);
            // The label is built from Application.ProductVersion, which is compared here with the
            // assembly's informational version attribute.
            Assert.Equal("Version " + typeof(formMain).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, stringVersion);
            Assert.True(formAbout.IsDisposed);
        }

        private void Start()
        {
            // The worker reports back through the context of the thread that started it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Show, not ShowDialog, so the test keeps control of the thread and the form's Load
            // logic still runs.
            this.m_formMain = new formMain();
            this.m_formMain.Show();
        }

        private string CreateFile(params string[] astringParts)
        {
            string stringPath = Path.Combine(this.m_stringRoot, Path.Combine(astringParts));
            File.WriteAllText(stringPath, "");
            return stringPath;
        }

        private void Search(string stringRoot, int iSpecLength)
        {
            this.Control("textBoxRootFolder").Text = stringRoot;
            // Setting the value raises the control's change events exactly as user input would.
            this.SpecLength.Value = iSpecLength;
            ((Button)this.Control("buttonSearch")).PerformClick();
            this.WaitForSearch();
        }

        private void WaitForSearch()
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            // Search is visible again once the form leaves its busy state. The 10-second limit
            // keeps a hung search from blocking the test run.
            while (!this.Control("buttonSearch").Visible && stopwatch.ElapsedMilliseconds < 10000)
            {
                // DoEvents delivers the worker's posted reports, which arrive through the
                // synchronization context set in Start.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Fails with a message if the 10-second limit ran out first.
            Assert.True(this.Control("buttonSearch").Visible, "search did not finish");
        }

        private Control Control(string stringName)
        {
            // Looks only among the form's direct child controls by Name. An unknown name returns
            // null.
            return this.m_formMain.Controls[stringName];
        }

        private ToolStripItem MenuItem(string stringMenu, string stringItem)
        {
            MenuStrip menuStrip = (MenuStrip)this.Control("menuStripMain");
            // The menu and item are both found by their Name keys, so a renamed designer item
            // breaks this lookup.
            return ((ToolStripMenuItem)menuStrip.Items[stringMenu]).DropDownItems[stringItem];
        }

        private NumericUpDown SpecLength
        {
            get { return (NumericUpDown)this.Control("numericUpDownSpecLength"); }
        }

        private string[] Results
        {
            // The list items are turned into their display strings so they can be compared as
            // text.
            get { return ((ListBox)this.Control("listBoxSearchResults")).Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
        }

        private string[] Figures
        {
            get
            {
                // This order, over-length count, longest, directories, filespecs and errors, is
                // the order every Figures assertion uses.
                return new[] { "labelResultsOverLengthCount", "labelResultsLongestFilespecValue", "labelResultsDirectoriesCount", "labelResultsFilespecsCount", "labelResultsErrorsCount" }
                    .Select(s => this.Control(s).Text).ToArray();
            }
        }

        private string Status
        {
            // The status text is the named label inside the status strip.
            get { return ((StatusStrip)this.Control("statusStripMain")).Items["toolStripStatusLabelStatus"].Text; }
        }
    }
}
