/*
 * Drives the Check Files window end to end. A folder is hashed and saved through the FileListTests
 * helpers, files on disk are then changed, deleted or moved, and the saved list is reopened
 * against a root folder. The helpers go through the window's own click handlers, with dialog paths
 * set and answers queued through FormDriver. They find grid rows by the FileName of the bound
 * HashedFile and reach the row menu through a right-click. The assertions fix the offered
 * algorithms, each row's folder, the row and cell colours, and the state after Check All.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PowerHasher.Tests
{
    public class CheckFilesTests
    {
        /// <summary>
        /// Open the check window on the saved list and choose root as its folder.
        /// </summary>
        static frmCheckFiles OpenList(String xml, String root)
        {
            frmCheckFiles form = new frmCheckFiles();
            form.Show();
            // The list is opened before the folder is chosen. Each row's FilePath then becomes
            // root followed by the saved FileDir, with no trailing separator, as the deep.txt
            // assert below expects.
            FormDriver.Get<OpenFileDialog>(form, "openFileDialog1").FileName = xml;
            FormDriver.Answer("Open");
            FormDriver.Call(form, "bntOpenXml_Click");
            FormDriver.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = root;
            FormDriver.Answer("OK");
            FormDriver.Call(form, "bntOpenFolder_Click");
            return form;
        }

        static DataGridViewRow Row(frmCheckFiles form, String fileName)
        {
            // Single throws if no row, or more than one row, has the name, so each test keeps its
            // file names unique across subfolders.
            return FormDriver.Get<DataGridView>(form, "gvFiles").Rows.Cast<DataGridViewRow>()
                .Single(row => ((HashedFile)row.DataBoundItem).FileName == fileName);
        }

        /// <summary>
        /// Right-click the row and use the item of the menu that opens.
        /// </summary>
        static void UseRowMenu(frmCheckFiles form, String fileName, String item)
        {
            // One right-button click at the cell's origin. Column 0 and the row's grid index make
            // it a click on a data row rather than a header.
            MouseEventArgs right = new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0);
            FormDriver.Call(form, "gvFiles_CellMouseClick", new DataGridViewCellMouseEventArgs(0, Row(form, fileName).Index, 0, 0, right));
            FormDriver.Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        static void AssertColours(frmCheckFiles form, String fileName, Color row, Color cells)
        {
            Assert.Equal(row, Row(form, fileName).DefaultCellStyle.BackColor);
            // Cells 2 and 7 are the two ends of the digest columns, which FileListTests checks as
            // cells 2 to 7.
            Assert.Equal(cells, Row(form, fileName).Cells[2].Style.BackColor);
            Assert.Equal(cells, Row(form, fileName).Cells[7].Style.BackColor);
        }

        [Fact]
        public void CheckAllTellsMatchingChangedMissingAndIgnoredFilesApart()
        {
            String root = FormDriver.NewFolder();
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            // Each file holds its own name as text, so all five contents differ.
            foreach (String name in new[] { "same.txt", "changed.txt", "removed.txt", "ignored.txt", Path.Combine("sub", "deep.txt") })
                File.WriteAllText(Path.Combine(root, name), name);
            String xml = Path.Combine(FormDriver.NewFolder(), "list.xml");
            // A list of MD5 and RIPEMD160 only, so a RIPEMD160 cell cannot pass on another digest.
            using (frmFileList list = FileListTests.HashFolder(root, "SHA1", "SHA256", "SHA384", "SHA512"))
                FileListTests.Save(list, xml);
            // After the save, changed.txt no longer matches its saved digests and removed.txt no
            // longer exists.
            File.WriteAllText(Path.Combine(root, "changed.txt"), "changed");
            File.Delete(Path.Combine(root, "removed.txt"));

            using (frmCheckFiles form = OpenList(xml, root))
            {
                HashSelector selector = FormDriver.Get<HashSelector>(form, "hashSelector");
                // Only the two types that the saved list was hashed with are ticked.
                Assert.Equal(new[] { true, false, false, false, false, true },
                    new[] { selector.MD5, selector.SHA1, selector.SHA256, selector.SHA384, selector.SHA512, selector.RIPEMD160 });
                Assert.Equal(root + Path.DirectorySeparatorChar + "sub", ((HashedFile)Row(form, "deep.txt").DataBoundItem).FilePath);
                // A file missing from the chosen folder is orange as soon as the folder is opened,
                // before any check runs.
                Assert.Equal(Color.Orange, Row(form, "removed.txt").DefaultCellStyle.BackColor);
                Assert.True(FormDriver.Get<Button>(form, "bntCheckAll").Enabled);
                // toolStripMenuItem2 marks the row as ignored. The file is then changed, so a
                // check that did not skip it would turn it red.
                UseRowMenu(form, "ignored.txt", "toolStripMenuItem2");
                File.WriteAllText(Path.Combine(root, "ignored.txt"), "changed too");

                // Expected results: matching files are blue throughout, a changed file is red
                // throughout, and a missing file has a red row with orange digest cells.
                FormDriver.CallAndWait(form, "bntCheckAll_Click");
                AssertColours(form, "same.txt", Color.Blue, Color.Blue);
                AssertColours(form, "deep.txt", Color.Blue, Color.Blue);
                AssertColours(form, "changed.txt", Color.Red, Color.Red);
                AssertColours(form, "removed.txt", Color.Red, Color.Orange);
                // The ignored row is gray, the button text is back to Check All, and the bar is
                // full.
                Assert.Equal(Color.Gray, Row(form, "ignored.txt").DefaultCellStyle.BackColor);
                Assert.Equal("Check All", FormDriver.Get<Button>(form, "bntCheckAll").Text);
                Assert.Equal(100, FormDriver.Get<ProgressBar>(form, "pbFiles").Value);
            }
            Directory.Delete(root, true);
            Directory.Delete(Path.GetDirectoryName(xml), true);
        }

        [Fact]
        public void AFileMovedElsewhereIsFoundThroughSelectADifferentFolder()
        {
            String root = FormDriver.NewFolder();
            String other = FormDriver.NewFolder();
            File.WriteAllText(Path.Combine(root, "moved.txt"), "moved");
            File.WriteAllText(Path.Combine(root, "stays.txt"), "stays");
            String xml = Path.Combine(other, "list.xml");
            using (frmFileList list = FileListTests.HashFolder(root))
                FileListTests.Save(list, xml);
            // moved.txt leaves root for the folder that also holds the list, so opening root
            // cannot find it.
            File.Move(Path.Combine(root, "moved.txt"), Path.Combine(other, "moved.txt"));

            using (frmCheckFiles form = OpenList(xml, root))
            {
                Assert.Equal(Color.Orange, Row(form, "moved.txt").DefaultCellStyle.BackColor);
                // A file that is not a checksum list is reported and the open list stays.
                String notAList = Path.Combine(other, "other.xml");
                File.WriteAllText(notAList, "<other />");
                FormDriver.Get<OpenFileDialog>(form, "openFileDialog1").FileName = notAList;
                // The second queued answer must go to a box captioned Error. The grid must keep
                // the two rows of the list that was already open.
                var reported = FormDriver.Answer("Open", "OK");
                FormDriver.Call(form, "bntOpenXml_Click");
                Assert.Equal("Error", reported[1]);
                Assert.Equal(2, FormDriver.Get<DataGridView>(form, "gvFiles").Rows.Count);
                File.Delete(notAList);
                // A right-click on a column header opens no row menu.
                FormDriver.Call(form, "gvFiles_CellMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                Assert.False(FormDriver.Get<ContextMenuStrip>(form, "contextMenuStrip1").Visible);
                // toolStripMenuItem1 asks for a folder for this one row. Choosing the folder that
                // now holds the file turns the row from orange to white.
                FormDriver.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = other;
                FormDriver.Answer("OK");
                UseRowMenu(form, "moved.txt", "toolStripMenuItem1");
                Assert.Equal(Color.White, Row(form, "moved.txt").DefaultCellStyle.BackColor);

                // Choosing the base folder again asks once about the row set by hand; No keeps it.
                var answered = FormDriver.Answer("OK", "No");
                FormDriver.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = root;
                FormDriver.Call(form, "bntOpenFolder_Click");
                Assert.Equal(new[] { "Replace" }, answered.Skip(1));
                Assert.Equal(other, ((HashedFile)Row(form, "moved.txt").DataBoundItem).FilePath);

                // Both files match from their different folders.
                FormDriver.CallAndWait(form, "bntCheckAll_Click");
                AssertColours(form, "moved.txt", Color.Blue, Color.Blue);
                AssertColours(form, "stays.txt", Color.Blue, Color.Blue);
            }
            Directory.Delete(root, true);
            Directory.Delete(other, true);
        }
    }
}
