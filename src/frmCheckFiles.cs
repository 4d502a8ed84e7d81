/*
 * Loads a saved list of files and their stored checksums from XML, points it at the folder where
 * the files live, and verifies the files against the list. Loading fills the binding source behind
 * the grid and sets which checksum types can be chosen. Choosing a folder rewrites each file's
 * path, and PrintGrid colors the rows only once both steps are done, which is also when Check All
 * becomes usable. Check All starts a worker thread that recomputes the chosen checksums for every
 * row not marked ignored and colors cells and rows by the result; a second click on the same
 * button stops it. The row context menu sets a different folder for the selected rows or marks
 * them ignored.
 */
using PowerHasher.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PowerHasher
{
    public partial class frmCheckFiles : Form
    {
        /// <summary>
        /// Folder last chosen with Choose Folder, empty until then. Lists loaded after that get
        /// this folder plus each item's FileDir as their path.
        /// </summary>
        private String defaultPath;
        /// <summary>
        /// Set once a list has loaded and, like defaultFolderSelected, only reset by the
        /// constructor. Together they gate PrintGrid and the Check All button.
        /// </summary>
        private bool xmlLoaded;
        /// <summary>
        /// Set by Choose Folder; loading another list later keeps it true, so that list is colored
        /// and checkable at once.
        /// </summary>
        private bool defaultFolderSelected;
        /// <summary>
        /// Last list that parsed without error. Its IsXHashed flags tell which checksum types the
        /// list carries, and they are read again to re-enable the selector after a run.
        /// </summary>
        private HashedFileCollection collection;


        /// <summary>
        /// Starts with no list and no folder, so PrintGrid does nothing and Check All stays
        /// disabled, as the designer also sets it.
        /// </summary>
        public frmCheckFiles()
        {
            InitializeComponent();
            this.defaultPath = "";
            this.defaultFolderSelected = false;
            xmlLoaded = false;
        }
        private void PrintGrid()
        {
            // Without both a list and a folder the paths are not final yet, so no row is colored
            // and the button is left alone.
            if (!defaultFolderSelected || !xmlLoaded)
            {
                return;
            }
            // Row i of the grid is taken to show item i of the binding source; the file is
            // FilePath and FileName joined with a backslash.
            for (int i = 0; i < this.hashedFileBindingSource.Count; i++)
            {
                HashedFile item = (HashedFile)this.hashedFileBindingSource[i];
                // Orange is tested first, so an ignored row whose file is missing still shows
                // orange rather than gray.
                if (!File.Exists(item.FilePath + "\\" + item.FileName))
                {
                    this.gvFiles.Rows[i].DefaultCellStyle.BackColor = Color.Orange;
                }
                else if (item.Ignored)
                {
                    this.gvFiles.Rows[i].DefaultCellStyle.BackColor = Color.Gray;
                }
                else
                {
                    this.gvFiles.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            // Only reached when both flags are true, so this line always enables Check All.
            this.bntCheckAll.Enabled = this.defaultFolderSelected && this.xmlLoaded;
        }
        private void bntOpenXml_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Stream stream = openFileDialog1.OpenFile();
                // XmlSerializer reports malformed or unexpected XML as InvalidOperationException,
                // which is what the catch below handles.
                XmlSerializer serializer = new XmlSerializer(typeof(HashedFileCollection));
                try
                {
                    collection = (HashedFileCollection)serializer.Deserialize(stream);
                }
                catch (InvalidOperationException ex)
                {
                    // A file that is not a checksum list is closed and reported, and the list
                    // already open stays.
                    stream.Close();
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Old rows are dropped only here, after a good parse, and any verified state held
                // by the old items goes with them.
                this.hashedFileBindingSource.Clear();
                foreach (HashedFile f in collection.Files)
                {
                    // When a folder was chosen earlier, the stored path is replaced by that folder
                    // and FileDir joined by plain concatenation with no separator added; with no
                    // folder yet the path from the XML is kept.
                    if (this.defaultPath != "")
                    {
                        f.FilePath = this.defaultPath + f.FileDir;
                    }
                    this.hashedFileBindingSource.Add(f);
                }
                stream.Close();
                stream.Dispose();
                // Set before PrintGrid, which returns early unless it is true.
                xmlLoaded = true;
                PrintGrid();
                // Each chained assignment runs right to left: the column's visibility takes the
                // list's flag, then the selector's enabled and checked states take the same value.
                // Columns 2 to 7 are MD5, SHA1, SHA256, SHA384, SHA512 and RIPEMD160 in the
                // designer's order, so a checksum type the list lacks is hidden, unchecked and
                // cannot be picked.
                hashSelector.MD5 = hashSelector.MD5Enabled = gvFiles.Columns[2].Visible = collection.IsMD5Hashed;
                hashSelector.SHA1 = hashSelector.SHA1Enabled = gvFiles.Columns[3].Visible = collection.IsSHA1Hashed;
                hashSelector.SHA256 = hashSelector.SHA256Enabled = gvFiles.Columns[4].Visible = collection.IsSHA256Hashed;
                hashSelector.SHA384 = hashSelector.SHA384Enabled = gvFiles.Columns[5].Visible = collection.IsSHA384Hashed;
                hashSelector.SHA512 = hashSelector.SHA512Enabled = gvFiles.Columns[6].Visible = collection.IsSHA512Hashed;
                hashSelector.RIPEMD160 = hashSelector.RIPEMD160Enabled = gvFiles.Columns[7].Visible = collection.IsRIPEMD160Hashed;
                hashSelector.Refresh();
            }


        }


        private void bntOpenFolder_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {

                // The replace question is asked at most once per folder choice, on the first row
                // whose path differs from the old default, and that answer then covers every later
                // such row. It stays null and nothing is asked when every row still uses the
                // default.
                bool? answer = null;
                foreach (HashedFile f in hashedFileBindingSource)
                {
                    // Compared against the previous defaultPath, which is only updated after the
                    // loop. A row that differs counts as set by hand: on Yes it gets the bare new
                    // folder without FileDir, on No it keeps its path.
                    if (f.FilePath != defaultPath)
                    {
                        if (!answer.HasValue)
                        {
                            answer = MessageBox.Show("Replace all the paths set manually to the one you chosen?", "Replace", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                        }
                        if (answer.Value)
                        {
                            f.FilePath = this.folderBrowserDialog1.SelectedPath;
                        }
                    }
                    else
                    {
                        // Rows still on the old default follow the new folder plus their own
                        // FileDir.
                        f.FilePath = this.folderBrowserDialog1.SelectedPath + f.FileDir;
                    }
                }
                this.Refresh();
                // Stored after the loop so the comparison above still sees the previous folder;
                // later XML loads build paths from this value.
                this.defaultPath = this.folderBrowserDialog1.SelectedPath;
                this.defaultFolderSelected = true;

                // With a list already loaded this colors the rows and enables Check All; without
                // one it does nothing yet.
                PrintGrid();
            }
        }
        /// <summary>
        /// Decides the check mark of the ignore menu item. It is true only when every row holding a
        /// selected cell is ignored; one non-ignored row gives false, and an empty selection gives
        /// true.
        /// </summary>
        private bool GetChecked()
        {
            // Several selected cells can share one row, so row indices are gathered without
            // duplicates before testing.
            List<int> rows = new List<int>();
            foreach (DataGridViewCell cell in gvFiles.SelectedCells)
            {
                if (!rows.Contains(cell.RowIndex))
                {
                    rows.Add(cell.RowIndex);
                }
            }
            foreach (int index in rows)
            {
                if (!((HashedFile)hashedFileBindingSource[index]).Ignored)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// True when any cell of the row is selected; the click handler uses it to tell whether a
        /// right-click falls inside the current selection.
        /// </summary>
        private bool Selected(int rowIndex)
        {
            foreach (DataGridViewCell cell in gvFiles.Rows[rowIndex].Cells)
            {
                if (cell.Selected)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the row menu on right-click, but not while a run is going. ColumnIndex and
        /// RowIndex of at least 0 exclude clicks on the row and column headers.
        /// </summary>
        private void gvFiles_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Right) && (e.ColumnIndex >= 0) && (e.RowIndex >= 0) && !running)
            {
                // A right-click outside the selection replaces it with the clicked cell, so the
                // menu acts on that row alone. A right-click inside keeps the whole selection, so
                // several rows can be changed at once.
                if (!Selected(e.RowIndex))
                {
                    foreach (DataGridViewCell cell in gvFiles.SelectedCells)
                    {
                        cell.Selected = false;
                    }
                    gvFiles.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                }

                // Computed after the selection is settled, because GetChecked reads SelectedCells.
                toolStripMenuItem2.Checked = GetChecked();
                contextMenuStrip1.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Gives every selected row the chosen folder as its path, without FileDir, overriding the
        /// default folder for those rows only.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            List<int> rows = new List<int>();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (DataGridViewCell cell in gvFiles.SelectedCells)
                {
                    if (!rows.Contains(cell.RowIndex))
                    {
                        rows.Add(cell.RowIndex);
                    }
                }
                // Each row is changed once even when several of its cells are selected.
                foreach (int index in rows)
                {
                    ((HashedFile)hashedFileBindingSource[index]).FilePath = folderBrowserDialog1.SelectedPath;
                }
                this.Refresh();
            }
            // Runs even when the dialog is cancelled, so rows are recolored from their current
            // paths either way.
            PrintGrid();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            List<int> rows = new List<int>();
            // The mark is flipped first and the new state is applied to every selected row. The
            // menu opened checked only when all selected rows were ignored, so a mixed selection
            // becomes fully ignored and a fully ignored one is cleared.
            toolStripMenuItem2.Checked = !toolStripMenuItem2.Checked;
            foreach (DataGridViewCell cell in gvFiles.SelectedCells)
            {
                if (!rows.Contains(cell.RowIndex))
                {
                    rows.Add(cell.RowIndex);
                }
            }
            foreach (int index in rows)
            {
                ((HashedFile)hashedFileBindingSource[index]).Ignored = toolStripMenuItem2.Checked;
                // The color is set directly, gray or white, without the file-existence test that
                // PrintGrid applies.
                gvFiles.Rows[index].DefaultCellStyle.BackColor = toolStripMenuItem2.Checked ? Color.Gray : Color.White;
            }
            this.Refresh();
        }

        /// <summary>
        /// Worker thread of a check run. It is null before the first run and after a stop or
        /// disposal, and it still points at the finished thread after a run ends by itself.
        /// </summary>
        Thread tr;
        /// <summary>
        /// Hasher created by the worker for one run; the stop path and Dispose also dispose it from
        /// the UI thread.
        /// </summary>
        FileHasher hasher;
        /// <summary>
        /// True from just before the worker starts until it finishes or is stopped. The cell click
        /// handler reads it to block the menu during a run, and Check All reads it to tell a stop
        /// from a start.
        /// </summary>
        bool running;
        /// <summary>
        /// Set by Check All before each run, and 0 when there is nothing to check.
        /// </summary>
        decimal percentPerStep;
        decimal stepNumber = 1;

        /// <summary>
        /// Advances the progress bar by one share of the work. percentPerStep is the percent per
        /// file-and-checksum pair and stepNumber counts the steps taken so far, starting at 1. For
        /// example, 3 checksum types and 4 files give 12 pairs, so percentPerStep is 8.333…; the
        /// sixth step rounds 8.333 × 6 to 50. The result is capped at 100 so rounding can never
        /// push it past the bar's range.
        /// </summary>
        private void Step()
        {
            int value = (int)decimal.Round(percentPerStep * stepNumber, 0);
            // Runs on the worker thread, so the bar is set through ThreadSafe.SetValue by property
            // name instead of by assigning pbFiles.Value directly.
            ThreadSafe.SetValue(pbFiles, "Value", value < 100 ? value : 100);
            stepNumber++;
            
        }

        /// <summary>
        /// The worker is asked to abort and the hasher is disposed before the designer components,
        /// so a run still in progress is ended when the form goes away.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (tr != null)
            {
                // Abort raises ThreadAbortException in the worker; the hash blocks there see
                // AbortRequested and return without marking cells.
                tr.Abort();
                tr.Interrupt();
                tr = null;
            }
            if (hasher != null)
            {
                hasher.Dispose();
                hasher = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the first row not marked ignored, or a fresh HashedFile when every row is
        /// ignored or the list is empty, so the caller never gets null.
        /// </summary>
        private HashedFile getFile()
        {
            foreach(HashedFile f  in hashedFileBindingSource)
            {
                if(!f.Ignored)
                {
                    return f;
                }
            }
            return new HashedFile();
        }

        private void bntCheckAll_Click(object sender, EventArgs e)
        {
            bool isBusy = false;
            // A non-null tr means a run was started earlier. If it is still running, this click is
            // a stop: the controls are restored as the worker would restore them on finish, and
            // the method returns after the cleanup below. If the run already ended, the old
            // reference is cleared and a new run starts.
            if (tr != null)
            {
                if (running)
                {
                    isBusy = true;
                    running = false;
                    this.bntCheckAll.Text = "Check All";
                    this.gvFiles.AllowUserToDeleteRows = true;
                    this.bntOpenFolder.Enabled = true;
                    this.bntOpenXml.Enabled = true;
                    // The selector is re-enabled only for the checksum types the loaded list
                    // carries.
                    hashSelector.MD5Enabled = collection.IsMD5Hashed;
                    hashSelector.SHA1Enabled = collection.IsSHA1Hashed;
                    hashSelector.SHA256Enabled = collection.IsSHA256Hashed;
                    hashSelector.SHA384Enabled = collection.IsSHA384Hashed;
                    hashSelector.SHA512Enabled = collection.IsSHA512Hashed;
                    hashSelector.RIPEMD160Enabled = collection.IsRIPEMD160Hashed;
                }
                this.gvFiles.AllowUserToDeleteRows = true;
                tr.Abort();
                tr = null;
            }
            if(hasher != null)
            {
                hasher.Dispose();
                hasher = null;
            }
            // Returning here keeps a single click from both stopping and restarting a run.
            if (isBusy)
            {
                return;
            }
            this.pbFiles.Value = 0;
            // Deleting rows, changing the folder and loading another list are blocked while the
            // worker walks the binding source by index.
            this.gvFiles.AllowUserToDeleteRows = false;
            this.bntOpenFolder.Enabled = false;
            this.bntOpenXml.Enabled = false;
            bntCheckAll.Text = "Stop";

            // Counts the checksum types that are both chosen and present in the list. For example,
            // MD5 and SHA256 chosen over 5 rows give total 10, so percentPerStep is 10.
            int hashes = 0;
            if (hashSelector.MD5 && collection.IsMD5Hashed)
            {
                hashes++;
            }
            if (hashSelector.SHA1 && collection.IsSHA1Hashed)
            {
                hashes++;
            }
            if (hashSelector.SHA256 && collection.IsSHA256Hashed)
            {
                hashes++;
            }
            if (hashSelector.SHA384 && collection.IsSHA384Hashed)
            {
                hashes++;
            }
            if (hashSelector.SHA512 && collection.IsSHA512Hashed)
            {
                hashes++;
            }
            if (hashSelector.RIPEMD160 && collection.IsRIPEMD160Hashed)
            {
                hashes++;
            }
            // total counts every row, ignored ones included.
            int total = hashes * this.hashedFileBindingSource.Count;
            // With no pairs the guard avoids dividing by zero; Step then keeps the bar at 0 until
            // the final 100.
            percentPerStep = total > 0 ? 100m / total : 0;
            // Reset so each run starts counting from its first step.
            stepNumber = 1;

            // The worker reads the selector's checked states for every row, so all checkboxes stay
            // disabled for the whole run.
            hashSelector.MD5Enabled = false;
            hashSelector.SHA1Enabled = false;
            hashSelector.SHA256Enabled = false;
            hashSelector.SHA384Enabled = false;
            hashSelector.SHA512Enabled = false;
            hashSelector.RIPEMD160Enabled = false;

            pbFiles.Value = 0;
            // The whole pass runs on its own thread. Every grid change goes through Invoke,
            // because Windows Forms controls may only be touched from the thread that created
            // them.
            // running is set before the thread starts, so a Stop click that comes first still
            // stops the run.
            running = true;
            tr = new Thread(new ThreadStart(() =>
            {
                // The whole pass, including disposing the hasher and setting the bar to 100, runs
                // inside this lock; restoring the controls runs after it is released.
                lock (hashedFileBindingSource)
                {
                    // The worker keeps its own Thread so a catch block can tell an abort from a
                    // real hashing failure.
                    Thread th = Thread.CurrentThread;
                    hasher = new FileHasher();
                    // The loop variable i is shared by all the lambdas below. That works because
                    // Invoke blocks until the UI thread has run the delegate, so i cannot move on
                    // in between.
                    for (int i = 0; i < this.hashedFileBindingSource.Count; i++)
                    {
                        HashedFile f = (HashedFile)this.hashedFileBindingSource[i];

                        bool hasErrors = false;
                        // Ignored rows get no color change and no Step, though they still count in
                        // total.
                        if (!f.Ignored)
                        {
                            gvFiles.Invoke(new ThreadStart(() =>
                            {
                                this.gvFiles.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
                            }));
                            // Set once per row; every checksum of this row reads the same path.
                            hasher.Path = f.FilePath + "\\" + f.FileName;
                            // Each checksum type follows the same three cases. If it is chosen and
                            // not yet verified, the cell turns green while hashing, then blue on a
                            // match, which also sets IsMD5Hashed, or red with a tooltip on a
                            // mismatch. If it is not chosen and not verified, the cell is reset to
                            // white. If it was verified in an earlier run, nothing is recomputed
                            // and only the bar advances.
                            if (hashSelector.MD5 && !f.IsMD5Hashed)
                            {
                                try
                                {
                                    gvFiles.Invoke(new ThreadStart(() =>
                                    {
                                        this.gvFiles.Rows[i].Cells[2].Style.BackColor = Color.Green;
                                    }));
                                    // An exact string comparison with the value from the XML, so
                                    // both must use the same case and format.
                                    if (hasher.CalculateMD5Hash() == f.MD5)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[2].Style.BackColor = Color.Blue;
                                        }));
                                        // The flag stays on the item, so later runs in this window
                                        // skip this checksum for the file.
                                        f.IsMD5Hashed = true;
                                    }
                                    else
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[2].Style.BackColor = Color.Red;
                                            this.gvFiles.Rows[i].Cells[2].ToolTipText = "MD5 doesn´t match";
                                        }));
                                        hasErrors = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An exception caused by Stop or by disposal shows as
                                    // AbortRequested, and the worker returns at once. That skips
                                    // the rest of the pass and the final restore, which the Stop
                                    // click performs itself.
                                    if (th.ThreadState != ThreadState.AbortRequested)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() => { this.gvFiles.Rows[i].Cells[2].ToolTipText = ex.Message; }));
                                        // Orange marks a file that is absent, and red marks one
                                        // that exists but could not be hashed; the exception
                                        // message becomes the tooltip either way.
                                        if (!File.Exists(hasher.Path))
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[2].Style.BackColor = Color.Orange;
                                            }));
                                        }
                                        else
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[2].Style.BackColor = Color.Red;
                                            }));
                                        }
                                        hasErrors = true;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                // The pair is counted whether it matched, mismatched or raised an
                                // error.
                                this.Step();
                            }
                            else if (!hashSelector.MD5 && !f.IsMD5Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(() =>
                                {
                                    this.gvFiles.Rows[i].Cells[2].Style.BackColor = Color.White;
                                }));
                            }
                            else
                            {
                                // An already verified checksum advances the bar even when its type
                                // is not chosen now, so steps can outnumber total; the cap in Step
                                // holds the bar at 100.
                                this.Step();
                            }
                            // Same three cases as MD5, for SHA1 in column 3.
                            if (hashSelector.SHA1 && !f.IsSHA1Hashed)
                            {
                                try
                                {
                                    gvFiles.Invoke(new ThreadStart(() =>
                                    {
                                        this.gvFiles.Rows[i].Cells[3].Style.BackColor = Color.Green;
                                    }));
                                    if (hasher.CalculateSHA1Hash() == f.SHA1)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[3].Style.BackColor = Color.Blue;
                                        }));
                                        f.IsSHA1Hashed = true;
                                    }
                                    else
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[3].Style.BackColor = Color.Red;
                                            this.gvFiles.Rows[i].Cells[3].ToolTipText = "SHA1 doesn´t match";
                                        }));
                                        hasErrors = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (th.ThreadState != ThreadState.AbortRequested)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() => { this.gvFiles.Rows[i].Cells[3].ToolTipText = ex.Message; }));
                                        if (!File.Exists(hasher.Path))
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[3].Style.BackColor = Color.Orange;
                                            }));
                                        }
                                        else
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[3].Style.BackColor = Color.Red;
                                            }));
                                        }
                                        hasErrors = true;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                this.Step();
                            }
                            else if (!hashSelector.SHA1 && !f.IsSHA1Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(() =>
                                {
                                    this.gvFiles.Rows[i].Cells[3].Style.BackColor = Color.White;
                                }));
                            }
                            else
                            {
                                this.Step();
                            }

                            // Same three cases for SHA256 in column 4.
                            if (hashSelector.SHA256 && !f.IsSHA256Hashed)
                            {
                                try
                                {
                                    gvFiles.Invoke(new ThreadStart(() =>
                                    {
                                        this.gvFiles.Rows[i].Cells[4].Style.BackColor = Color.Green;
                                    }));
                                    if (hasher.CalculateSHA256Hash() == f.SHA256)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[4].Style.BackColor = Color.Blue;
                                        }));
                                        f.IsSHA256Hashed = true;
                                    }
                                    else
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[4].Style.BackColor = Color.Red;
                                            this.gvFiles.Rows[i].Cells[4].ToolTipText = "SHA256 doesn´t match";
                                        }));
                                        hasErrors = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (th.ThreadState != ThreadState.AbortRequested)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() => { this.gvFiles.Rows[i].Cells[4].ToolTipText = ex.Message; }));
                                        if (!File.Exists(hasher.Path))
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[4].Style.BackColor = Color.Orange;
                                            }));
                                        }
                                        else
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[4].Style.BackColor = Color.Red;
                                            }));
                                        }
                                        hasErrors = true;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                this.Step();
                            }
                            else if (!hashSelector.SHA256 && !f.IsSHA256Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(() =>
                                {
                                    this.gvFiles.Rows[i].Cells[4].Style.BackColor = Color.White;
                                }));
                            }
                            else
                            {
                                this.Step();
                            }

                            // Same three cases for SHA384 in column 5.
                            if (hashSelector.SHA384 && !f.IsSHA384Hashed)
                            {
                                try
                                {
                                    gvFiles.Invoke(new ThreadStart(() =>
                                    {
                                        this.gvFiles.Rows[i].Cells[5].Style.BackColor = Color.Green;
                                    }));
                                    if (hasher.CalculateSHA384Hash() == f.SHA384)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[5].Style.BackColor = Color.Blue;
                                        }));
                                        f.IsSHA384Hashed = true;
                                    }
                                    else
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[5].Style.BackColor = Color.Red;
                                            this.gvFiles.Rows[i].Cells[5].ToolTipText = "SHA384 doesn´t match";
                                        }));
                                        hasErrors = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (th.ThreadState != ThreadState.AbortRequested)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() => { this.gvFiles.Rows[i].Cells[5].ToolTipText = ex.Message; }));
                                        if (!File.Exists(hasher.Path))
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[5].Style.BackColor = Color.Orange;
                                            }));
                                        }
                                        else
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[5].Style.BackColor = Color.Red;
                                            }));
                                        }
                                        hasErrors = true;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                this.Step();
                            }
                            else if (!hashSelector.SHA384 && !f.IsSHA384Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(() =>
                                {
                                    this.gvFiles.Rows[i].Cells[5].Style.BackColor = Color.White;
                                }));
                            }
                            else
                            {
                                this.Step();
                            }

                            // Same three cases for SHA512 in column 6.
                            if (hashSelector.SHA512 && !f.IsSHA512Hashed)
                            {
                                try
                                {
                                    gvFiles.Invoke(new ThreadStart(() =>
                                    {
                                        this.gvFiles.Rows[i].Cells[6].Style.BackColor = Color.Green;
                                    }));
                                    if (hasher.CalculateSHA512Hash() == f.SHA512)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[6].Style.BackColor = Color.Blue;
                                        }));
                                        f.IsSHA512Hashed = true;
                                    }
                                    else
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[6].Style.BackColor = Color.Red;
                                            this.gvFiles.Rows[i].Cells[6].ToolTipText = "SHA512 doesn´t match";
                                        }));
                                        hasErrors = true;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (th.ThreadState != ThreadState.AbortRequested)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() => { this.gvFiles.Rows[i].Cells[6].ToolTipText = ex.Message; }));
                                        if (!File.Exists(hasher.Path))
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[6].Style.BackColor = Color.Orange;
                                            }));
                                        }
                                        else
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[6].Style.BackColor = Color.Red;
                                            }));
                                        }
                                        hasErrors = true;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                this.Step();
                            }
                            else if (!hashSelector.SHA512 && !f.IsSHA512Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(() =>
                                {
                                    this.gvFiles.Rows[i].Cells[6].Style.BackColor = Color.White;
                                }));
                            }
                            else
                            {
                                this.Step();
                            }

                            // Same three cases for RIPEMD160 in column 7.
                            if (hashSelector.RIPEMD160 && !f.IsRIPEMD160Hashed)
                            {
                                try
                                {
                                    gvFiles.Invoke(new ThreadStart(() =>
                                    {
                                        this.gvFiles.Rows[i].Cells[7].Style.BackColor = Color.Green;
                                    }));
                                    if (hasher.CalculateRIPEMD160Hash() == f.RIPEMD160)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[7].Style.BackColor = Color.Blue;
                                        }));
                                        f.IsRIPEMD160Hashed = true;
                                    }
                                    else
                                    {
                                        gvFiles.Invoke(new ThreadStart(() =>
                                        {
                                            this.gvFiles.Rows[i].Cells[7].Style.BackColor = Color.Red;
                                            this.gvFiles.Rows[i].Cells[7].ToolTipText = "RIPEMD160 doesn´t match";
                                        }));
                                        hasErrors = true;
                                    }
                                }
                                catch (Exception ex)
                                {

                                    if (th.ThreadState != ThreadState.AbortRequested)
                                    {
                                        gvFiles.Invoke(new ThreadStart(() => { this.gvFiles.Rows[i].Cells[7].ToolTipText = ex.Message; }));
                                        if (!File.Exists(hasher.Path))
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[7].Style.BackColor = Color.Orange;
                                            }));
                                        }
                                        else
                                        {
                                            gvFiles.Invoke(new ThreadStart(() =>
                                            {
                                                this.gvFiles.Rows[i].Cells[7].Style.BackColor = Color.Red;
                                            }));
                                        }
                                        hasErrors = true;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                this.Step();
                            }
                            else if (!hashSelector.RIPEMD160 && !f.IsRIPEMD160Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(() =>
                                {
                                    this.gvFiles.Rows[i].Cells[7].Style.BackColor = Color.White;
                                }));
                            }
                            else
                            {
                                this.Step();
                            }

                            // The row color sums up the file: red if any checksum mismatched or
                            // failed, blue otherwise. Cell styles set above take precedence over
                            // this row default, so each cell's own result stays visible.
                            gvFiles.Invoke(new ThreadStart(() =>
                            {
                                this.gvFiles.Rows[i].DefaultCellStyle.BackColor = hasErrors ? Color.Red : Color.Blue;
                            }));
                        }
                    }
                    // Once every row is done the worker disposes the hasher and forces the bar to
                    // 100, which fills it even when ignored rows or rounding left it short.
                    hasher.Dispose();
                    hasher = null;
                    ThreadSafe.SetValue(pbFiles, "Value", 100);
                }
                // The controls must be restored on the UI thread, so this goes through Invoke; it
                // matches the stop path in bntCheckAll_Click.
                this.Invoke(new ThreadStart(() =>
                {
                    this.bntCheckAll.Text = "Check All";
                    this.bntOpenFolder.Enabled = true;
                    this.bntOpenXml.Enabled = true;
                    this.gvFiles.AllowUserToDeleteRows = true;
                    hashSelector.MD5Enabled = collection.IsMD5Hashed;
                    hashSelector.SHA1Enabled = collection.IsSHA1Hashed;
                    hashSelector.SHA256Enabled = collection.IsSHA256Hashed;
                    hashSelector.SHA384Enabled = collection.IsSHA384Hashed;
                    hashSelector.SHA512Enabled = collection.IsSHA512Hashed;
                    hashSelector.RIPEMD160Enabled = collection.IsRIPEMD160Hashed;
                }));
                // Cleared last, so the row menu stays blocked until the controls are back.
                running = false;
            }));
            tr.Start();  
        }

        /// <summary>
        /// Each selector event shows or hides its grid column: 2 MD5, 3 SHA1, 4 SHA256, 5 SHA384, 6
        /// SHA512, 7 RIPEMD160. Column visibility does not decide what is verified; the worker
        /// reads the selector's checked state for that.
        /// </summary>
        private void MD5_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[2].Visible = hashSelector.MD5;
        }

        private void SHA1_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[3].Visible = hashSelector.SHA1;
        }

        private void SHA256_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[4].Visible = hashSelector.SHA256;
        }

        private void SHA384_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[5].Visible = hashSelector.SHA384;
        }

        private void SHA512_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[6].Visible = hashSelector.SHA512;
        }

        private void RIPEMD160_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[7].Visible = hashSelector.RIPEMD160;
        }

        /// <summary>
        /// Sets the form's icon from the project resources when the form loads.
        /// </summary>
        private void frmCheckFiles_Load(object sender, EventArgs e)
        {
            Icon = Resources.AppMainIcon;
        }

    }
}
