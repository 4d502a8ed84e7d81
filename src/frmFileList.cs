/*
 * Collects files into a grid, computes the checked hash algorithms for each file on a background
 * thread, and can write the results to an XML file. Files come in through the Add context menu,
 * either picked one by one or read from a folder, and go into hashedFileBindingSource, which
 * gvFiles displays. The hashSelector checkboxes choose which columns are visible and which
 * algorithms run. Get Hash starts a worker that walks the binding source, colours rows and cells
 * through Invoke and moves the progress bar through Step; clicking the same button again while
 * running aborts it. The per-algorithm flags on files record completed work and decide whether
 * Save is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Resources;

namespace PowerHasher
{
    /// <summary>
    /// The File List window.
    /// </summary>
    public partial class frmFileList : Form
    {
        /// <summary>
        /// Initializes a new instance of the File List window.
        /// </summary>
        public frmFileList()
        {
            InitializeComponent();
            // files is the object that Save serializes, and it holds the collection-level
            // Is*Hashed flags; the items themselves stay in hashedFileBindingSource until GetArray
            // copies them in.
            files = new HashedFileCollection();
        }

        private HashedFileCollection files;
        /// <summary>
        /// The share of the progress bar that one algorithm on one file is worth; set on each Get
        /// Hash click from the checked algorithm count and the row count.
        /// </summary>
        private decimal percentPerStep;
        /// <summary>
        /// Worker thread of the latest run. It is cleared on cancel, but after a normal finish it
        /// stays set until the next click.
        /// </summary>
        private Thread tr;
        /// <summary>
        /// Shared between threads: the worker creates and disposes it, while the click handler and
        /// Dispose release it when a run is cut short.
        /// </summary>
        private FileHasher hasher;
        private int stepNumber = 1;
        /// <summary>
        /// True from just before the worker starts until it finishes; bntGetHash_Click reads it to
        /// decide between cancelling and starting.
        /// </summary>
        private bool running = false;

        #region Event Handlers

        private void frmFileList_Load(object sender, EventArgs e)
        {
            this.Icon = PowerHasher.Properties.Resources.AppMainIcon;
        }

        private void bntAddFiles_Click(object sender, EventArgs e)
        {
            // The click itself adds nothing; it only opens the file or folder menu at the mouse
            // pointer.
            AddMenu.Show(Cursor.Position);
        }

        private void bntSave_Click(object sender, EventArgs e)
        {
            // The snapshot is taken before the dialog opens, so files.Files is refreshed even when
            // the user cancels, and it reflects the current grid rows in binding order.
            files.Files = GetArray();
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Stream stream = saveFileDialog1.OpenFile();
                // The whole HashedFileCollection is written, so the saved XML holds every item in
                // the grid, including any whose hashes failed or were never computed.
                XmlSerializer serializer = new XmlSerializer(typeof(HashedFileCollection));
                serializer.Serialize(stream, files);
                stream.Close();
                stream.Dispose();
            }
        }

        private HashedFile[] GetArray() 
        {
            // The array is sized to the current count, so an empty list gives an empty array
            // rather than null.
            HashedFile[] items = new HashedFile[hashedFileBindingSource.Count];
            for (int i = 0; i < hashedFileBindingSource.Count; i++)
            {
                items[i] = (HashedFile)hashedFileBindingSource[i];
            }
            return items;
        }

        /// <summary>
        /// Advances the progress bar by one unit of work, meaning one algorithm on one file. Step
        /// runs on the worker thread, so the value is set through ThreadSafe rather than directly.
        /// The value shown is percentPerStep times stepNumber before stepNumber is incremented, and
        /// it is capped at 100. For example, with 2 algorithms and 5 files, percentPerStep is 10,
        /// so when stepNumber is 3 the bar shows 30.
        /// </summary>
        private void Step()
        {
            // decimal.Round with no mode rounds halves to even. For example, with 4 algorithms on
            // 2 files percentPerStep is 12.5, so step 1 shows 12, not 13, and step 3 (37.5) shows
            // 38.
            int n = (int)decimal.Round(percentPerStep * stepNumber, 0);
            ThreadSafe.SetValue(pbFiles, "Value", n < 100 ? n : 100);
            stepNumber++;
        }

        private void bntGetHash_Click(object sender, EventArgs e)
        {
            // isBusy records that this click cancelled a running job, so the method stops after
            // cleanup instead of starting a new run straight away.
            bool isBusy = false;
            if (tr != null)
            {
                if (running)
                {
                    isBusy = true;
                    // Buttons and checkboxes are restored here because the aborted worker never
                    // reaches its own restore at the end of the run.
                    ControlStatus(true);
                    running = false;
                }
                tr.Abort();
                tr = null;
            }
            // The bar is reset on both paths, so a cancelled run leaves it empty rather than part
            // filled.
            pbFiles.Value = 0;
            // Any hasher left from a cancelled or earlier run is released; each run builds its
            // own.
            if (hasher != null)
            {
                hasher.Dispose();
                hasher = null;
            }
            if (isBusy)
            {
                return;
            }
            
            // hashCount times the row count is the total number of Step calls a full run makes.
            int hashCount = 0;
            if (hashSelector.MD5)
            {
                hashCount++;
            }
            if (hashSelector.SHA1)
            {
                hashCount++;
            }
            if (hashSelector.SHA256)
            {
                hashCount++;
            }
            if (hashSelector.SHA384)
            {
                hashCount++;
            }
            if (hashSelector.SHA512)
            {
                hashCount++;
            }
            if (hashSelector.RIPEMD160)
            {
                hashCount++;
            }

            // For example, 3 algorithms on 4 files give 12 steps and percentPerStep 8.333…, so the
            // twelfth Step rounds 99.996 up to 100.
            percentPerStep = decimal.Divide(100, hashCount * hashedFileBindingSource.Count);
            // Step shows the value before incrementing, so starting at 1 makes the first completed
            // step show one share rather than zero.
            stepNumber = 1;

            // The worker walks rows in binding-source order, so row i in gvFiles is the same item
            // as hashedFileBindingSource[i]. Every grid change is marshalled with Invoke. Row
            // colours: yellow means in progress. Cell colours: green means computing, blue means
            // done, orange means the file no longer exists, and red means any other error.
            // running is set before the thread starts, so a Cancel click that arrives first
            // still cancels the run.
            running = true;
            // Every gvFiles.Invoke inside blocks the worker until the UI thread has run the
            // delegate, so the captured loop variable i still holds the current row when the
            // delegate reads it.
            tr = new Thread(delegate()
            {
                // Stored in the shared field rather than a local so that a cancel click or Dispose
                // on the UI thread can release it.
                hasher = new FileHasher();
                bool anyFileHasErrors = false;
                // Kept so each catch can tell an abort requested by Cancel from a real hashing
                // failure.
                Thread th = Thread.CurrentThread;
                // The Get Hash button is not disabled; ControlStatus only relabels it Cancel, so
                // it stays clickable for cancelling, while Save and Add are turned off for the
                // run.
                this.Invoke(new ThreadStart(delegate() 
                {
                    bntSave.Enabled = false;
                    ControlStatus(false);
                }));

                // Count is read again on each pass; with Add disabled no rows can be added through
                // the menu while the run is in progress.
                for (int i = 0; i < hashedFileBindingSource.Count; i++)
                {
                    bool hasErrors = false;
                    HashedFile h = (HashedFile)hashedFileBindingSource[i];
                    // The full path is the plain concatenation of FilePath and FileName, with no
                    // separator inserted here.
                    hasher.Path = h.FilePath + h.FileName;
                    // The row turns yellow before any algorithm starts and stays so until the
                    // end-of-row colour is set.
                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].DefaultCellStyle.BackColor = Color.Yellow; }));
                    if (hashSelector.MD5)
                    {
                        try
                        {
                            // An algorithm already completed for this item in an earlier run is
                            // skipped and its cell goes straight to blue, so a rerun after adding
                            // files only computes what is new.
                            if (!h.IsMD5Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[2].Style.BackColor = Color.Green; }));
                                h.GenerateMD5Hash(hasher);
                                // The item flag is set only after the hash returns, so a failure
                                // leaves it false and the next run tries that file again.
                                h.IsMD5Hashed = true;
                            }
                            gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[2].Style.BackColor = Color.Blue; }));
                            // Set on any file that succeeds; later failures of the same algorithm
                            // on other files do not clear it.
                            files.IsMD5Hashed = true;
                        }
                        catch (Exception ex)
                        {
                            // When the exception comes from Cancel, the worker returns at once
                            // without marking the cell and leaves cleanup to the click handler.
                            if (th.ThreadState != ThreadState.AbortRequested)
                            {
                                // The error text goes into the cell tooltip, so hovering a failed
                                // cell shows why it failed.
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[2].ToolTipText = ex.Message; }));
                                // Existence is checked only after the failure, to tell a file that
                                // has vanished (orange) from any other error (red).
                                if (!File.Exists(hasher.Path))
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[2].Style.BackColor = Color.Orange; }));
                                }
                                else 
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[2].Style.BackColor = Color.Red; }));
                                }
                                // A failure marks the row but does not stop it; the remaining
                                // checked algorithms still run on the same file.
                                hasErrors = true;
                            }
                            else
                            {
                                return;
                            }
                        }
                        // Step runs once per selected algorithm on every file, including failed
                        // and already-hashed ones, so the count of steps matches the hashCount *
                        // rows that was used to compute percentPerStep.
                        Step();
                    }

                    // The SHA1 block and the four after it repeat the MD5 pattern; their cell
                    // indexes 3 to 7 follow the column order built in InitializeComponent: 2 MD5,
                    // 3 SHA1, 4 SHA256, 5 SHA384, 6 SHA512, 7 RIPEMD160.
                    if (hashSelector.SHA1)
                    {
                        try
                        {
                            if (!h.IsSHA1Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[3].Style.BackColor = Color.Green; }));
                                h.GenerateSHA1Hash(hasher);
                                h.IsSHA1Hashed = true;
                            }
                            gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[3].Style.BackColor = Color.Blue; }));
                            files.IsSHA1Hashed = true;
                        }
                        catch (Exception ex)
                        {
                            if (th.ThreadState != ThreadState.AbortRequested)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[3].ToolTipText = ex.Message; }));
                                if (!File.Exists(hasher.Path))
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[3].Style.BackColor = Color.Orange; }));
                                }
                                else
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[3].Style.BackColor = Color.Red; }));
                                }
                                hasErrors = true;
                            }
                            else
                            {
                                return;
                            }
                        }
                        Step();
                    }

                    // Same pattern as MD5, for SHA256 on cell 4.
                    if (hashSelector.SHA256)
                    {
                        try
                        {
                            if (!h.IsSHA256Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[4].Style.BackColor = Color.Green; }));
                                h.GenerateSHA256Hash(hasher);
                                h.IsSHA256Hashed = true;
                            }
                            gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[4].Style.BackColor = Color.Blue; }));
                            files.IsSHA256Hashed = true;
                        }
                        catch (Exception ex)
                        {
                            if (th.ThreadState != ThreadState.AbortRequested)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[4].ToolTipText = ex.Message; }));
                                if (!File.Exists(hasher.Path))
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[4].Style.BackColor = Color.Orange; }));
                                }
                                else
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[4].Style.BackColor = Color.Red; }));
                                }
                                hasErrors = true;
                            }
                            else
                            {
                                return;
                            }
                        }
                        Step();
                    }

                    // Same pattern as MD5, for SHA384 on cell 5.
                    if (hashSelector.SHA384)
                    {
                        try
                        {
                            if (!h.IsSHA384Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[5].Style.BackColor = Color.Green; }));
                                h.GenerateSHA384Hash(hasher);
                                h.IsSHA384Hashed = true;
                            }
                            gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[5].Style.BackColor = Color.Blue; }));
                            files.IsSHA384Hashed = true;
                        }
                        catch (Exception ex)
                        {
                            if (th.ThreadState != ThreadState.AbortRequested)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[5].ToolTipText = ex.Message; }));
                                if (!File.Exists(hasher.Path))
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[5].Style.BackColor = Color.Orange; }));
                                }
                                else
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[5].Style.BackColor = Color.Red; }));
                                }
                                hasErrors = true;
                            }
                            else
                            {
                                return;
                            }
                        }
                        Step();
                    }

                    // Same pattern as MD5, for SHA512 on cell 6.
                    if (hashSelector.SHA512)
                    {
                        try
                        {
                            if (!h.IsSHA512Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[6].Style.BackColor = Color.Green; }));
                                h.GenerateSHA512Hash(hasher);
                                h.IsSHA512Hashed = true;
                            }
                            gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[6].Style.BackColor = Color.Blue; }));
                            files.IsSHA512Hashed = true;
                        }
                        catch (Exception ex)
                        {
                            if (th.ThreadState != ThreadState.AbortRequested)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[6].ToolTipText = ex.Message; }));
                                if (!File.Exists(hasher.Path))
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[6].Style.BackColor = Color.Orange; }));
                                }
                                else
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[6].Style.BackColor = Color.Red; }));
                                }
                                hasErrors = true;
                            }
                            else
                            {
                                return;
                            }
                        }
                        Step();
                    }

                    // Same pattern as MD5, for RIPEMD160 on cell 7.
                    if (hashSelector.RIPEMD160)
                    {
                        try
                        {
                            if (!h.IsRIPEMD160Hashed)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[7].Style.BackColor = Color.Green; }));
                                h.GenerateRIPEMD160Hash(hasher);
                                h.IsRIPEMD160Hashed = true;
                            }
                            gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[7].Style.BackColor = Color.Blue; }));
                            files.IsRIPEMD160Hashed = true;
                        }
                        catch (Exception ex)
                        {
                            if (th.ThreadState != ThreadState.AbortRequested)
                            {
                                gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[7].ToolTipText = ex.Message; }));
                                if (!File.Exists(hasher.Path))
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[7].Style.BackColor = Color.Orange; }));
                                }
                                else
                                {
                                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].Cells[7].Style.BackColor = Color.Red; }));
                                }
                                hasErrors = true;
                            }
                            else
                            {
                                return;
                            }
                        }
                        Step();
                    }
                    // The whole row ends blue when every checked algorithm succeeded and red when
                    // any failed, replacing the yellow in-progress colour; cell colours stay as
                    // they were set.
                    gvFiles.Invoke(new ThreadStart(delegate() { gvFiles.Rows[i].DefaultCellStyle.BackColor = !hasErrors ? Color.Blue : Color.Red; }));
                    if (hasErrors)
                    {
                        anyFileHasErrors = true;
                    }
                }
                // The field is nulled after disposal so the next click does not release the same
                // hasher again.
                hasher.Dispose();
                hasher = null;
                this.Invoke(new ThreadStart(delegate()
                {
                    // Save becomes available only when no file in this run had an error.
                    bntSave.Enabled = !anyFileHasErrors;
                    ControlStatus(true);
                    // The bar is forced to 100 so it ends full even when rounding left the last
                    // Step just short.
                    pbFiles.Value = 100;
                    // percentPerStep and stepNumber are reset so that a later Step from a stale
                    // thread cannot move the bar past the completed state.
                    stepNumber = 0;
                    percentPerStep = 0;
                }));
                // Cleared after the UI restore; from this point a click starts a new run rather
                // than cancelling, even though tr is still set.
                running = false;
            });
            tr.Start();
        }

        /// <summary>
        /// value true is the idle state and false the running state. Save is not touched here;
        /// callers set it on their own.
        /// </summary>
        private void ControlStatus(bool value) 
        {
            bntAddFiles.Enabled = value;
            bntGetHash.Text = value ? "Get Hash" : "Cancel";
            hashSelector.MD5Enabled = value;
            hashSelector.SHA1Enabled = value;
            hashSelector.SHA256Enabled = value;
            hashSelector.SHA384Enabled = value;
            hashSelector.SHA512Enabled = value;
            hashSelector.RIPEMD160Enabled = value;
        }
        
        private void gvFiles_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Removing rows can leave the list empty, so the Get Hash state is worked out again.
            enableHash();
        }

        private void enableHash() 
        {
            // Get Hash is enabled only when hashSelector.HasText is true and the list holds at
            // least one file.
            bntGetHash.Enabled = hashSelector.HasText && hashedFileBindingSource.Count != 0;
        }

        private void MD5_CheckedChanged(object sender, EventArgs e)
        {
            // Each checkbox handler shows or hides its own column and then bases Save on that one
            // algorithm alone. For example, checking SHA1 after a run that computed only MD5 turns
            // Save off, even though MD5 results exist.
            gvFiles.Columns[2].Visible = hashSelector.MD5;
            bntSave.Enabled = hashSelector.MD5 && files.IsMD5Hashed;
            enableHash();
        }

        private void SHA1_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[3].Visible = hashSelector.SHA1;
            bntSave.Enabled = hashSelector.SHA1 && files.IsSHA1Hashed;
            enableHash();
        }

        private void SHA256_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[4].Visible = hashSelector.SHA256;
            bntSave.Enabled = hashSelector.SHA256 && files.IsSHA256Hashed;
            enableHash();
        }

        private void SHA384_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[5].Visible = hashSelector.SHA384;
            bntSave.Enabled = hashSelector.SHA384 && files.IsSHA384Hashed;
            enableHash();
        }

        private void SHA512_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[6].Visible = hashSelector.SHA512;
            bntSave.Enabled = hashSelector.SHA512 && files.IsSHA512Hashed;
            enableHash();
        }

        private void RIPEMD160_CheckedChanged(object sender, EventArgs e)
        {
            gvFiles.Columns[7].Visible = hashSelector.RIPEMD160;
            bntSave.Enabled = hashSelector.RIPEMD160 && files.IsRIPEMD160Hashed;
            enableHash();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                foreach (string item in openFile.FileNames)
                {
                    // One HashedFile is added for each selected path; paths are not compared, so
                    // picking the same file twice gives two rows.
                    hashedFileBindingSource.Add(new HashedFile(item));
                }
                // New files make the collection incomplete, so Save is turned off and every
                // collection-level flag is cleared; item flags on files already hashed stay set,
                // so the next run skips their finished work.
                bntSave.Enabled = false;
                enableHash();
                files.IsMD5Hashed = false;
                files.IsSHA1Hashed = false;
                files.IsSHA256Hashed = false;
                files.IsSHA384Hashed = false;
                files.IsSHA512Hashed = false;
                files.IsRIPEMD160Hashed = false;
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                DirectoryInfo d = new DirectoryInfo(folderBrowserDialog1.SelectedPath);
                // The subfolder question comes after the folder is chosen; Yes searches all nested
                // directories, No only the top one.
                FileInfo[] items = d.GetFiles("*", (MessageBox.Show("Include subfolders?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                foreach (FileInfo item in items)
                {
                    // The stored path is the file's directory relative to the chosen folder: with
                    // Root selected, a file in Root\a\b gives "\a\b", and a top-level file gives
                    // an empty string.
                    string path = item.DirectoryName.Substring(folderBrowserDialog1.SelectedPath.Length);
                    hashedFileBindingSource.Add(new HashedFile(item.FullName, path));
                }
                bntSave.Enabled = false;
                enableHash();
                files.IsMD5Hashed = false;
                files.IsSHA1Hashed = false;
                files.IsSHA256Hashed = false;
                files.IsSHA384Hashed = false;
                files.IsSHA512Hashed = false;
                files.IsRIPEMD160Hashed = false;
            }
        }

        #endregion

        #region Fix thread issues

        /// <summary>
        /// Stops the worker before the form's components go away, so the worker does not keep
        /// invoking onto disposed controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (tr != null)
            {
                tr.Abort();
                // Interrupt also breaks the thread out of a sleep, wait or join state.
                tr.Interrupt();
                tr = null;
            }
            if (hasher != null)
            {
                // Released here because an aborted worker never reaches its own Dispose call on
                // the hasher.
                hasher.Dispose();
                hasher = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
