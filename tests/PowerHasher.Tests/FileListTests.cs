/*
 * Drives the File List window: files or a folder are added, Get Hash runs, and the grid, button
 * states and saved XML are compared with digests computed here. Hex hashes the same bytes with the
 * library's named algorithm and writes each byte as two lowercase hex digits, so the window's
 * strings must have exactly that form. HashFolder and Save are shared with CheckFilesTests, which
 * builds its saved lists through them.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PowerHasher.Tests
{
    public class FileListTests
    {
        /// <summary>
        /// These names are also the XML element names and the middle part of each Is…Hashed flag.
        /// </summary>
        static readonly String[] Algorithms = { "MD5", "SHA1", "SHA256", "SHA384", "SHA512", "RIPEMD160" };

        static String Hex(String algorithm, byte[] bytes)
        {
            // Each byte becomes two lowercase digits, for example 10 becomes "0a", so a 16-byte
            // MD5 gives 32 characters.
            return String.Concat(HashAlgorithm.Create(algorithm).ComputeHash(bytes).Select(b => b.ToString("x2")));
        }

        /// <summary>
        /// Open the list window, add the folder with its subfolders, untick the given algorithms
        /// and run Get Hash to its end.
        /// </summary>
        internal static frmFileList HashFolder(String root, params String[] untick)
        {
            frmFileList form = new frmFileList();
            form.Show();
            // The algorithms are unticked before files are added, so Get Hash runs with only the
            // remaining types.
            FormDriver.Click(FormDriver.Get<HashSelector>(form, "hashSelector"), untick);
            FormDriver.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = root;
            // OK for the folder dialog, then Yes for the question the window asks next.
            FormDriver.Answer("OK", "Yes");
            FormDriver.Call(form, "toolStripMenuItem2_Click");
            FormDriver.CallAndWait(form, "bntGetHash_Click");
            return form;
        }

        internal static void Save(frmFileList form, String xml)
        {
            FormDriver.Get<SaveFileDialog>(form, "saveFileDialog1").FileName = xml;
            FormDriver.Answer("Save");
            FormDriver.Call(form, "bntSave_Click");
        }

        [Fact]
        public void AddFolderGetHashAndSaveWriteTheDigestsOfEveryFile()
        {
            String root = FormDriver.NewFolder();
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            File.WriteAllText(Path.Combine(root, "a.txt"), "abc");
            // An empty file still has digests for every type.
            File.WriteAllText(Path.Combine(root, "b.txt"), "");
            File.WriteAllText(Path.Combine(root, "sub", "c.txt"), "in a subfolder");
            // The list is written into root only after hashing, so it is not among the three rows.
            String xml = Path.Combine(root, "list.xml");
            using (frmFileList form = HashFolder(root))
            {
                DataGridView grid = FormDriver.Get<DataGridView>(form, "gvFiles");
                Assert.Equal(3, grid.Rows.Count);
                foreach (DataGridViewRow row in grid.Rows)
                {
                    HashedFile file = (HashedFile)row.DataBoundItem;
                    // FilePath ends with a separator, so appending FileName rebuilds the full
                    // path.
                    byte[] bytes = File.ReadAllBytes(file.FilePath + file.FileName);
                    Assert.Equal(Hex("MD5", bytes), file.MD5);
                    Assert.Equal(Hex("SHA1", bytes), file.SHA1);
                    Assert.Equal(Hex("SHA256", bytes), file.SHA256);
                    Assert.Equal(Hex("SHA384", bytes), file.SHA384);
                    Assert.Equal(Hex("SHA512", bytes), file.SHA512);
                    Assert.Equal(Hex("RIPEMD160", bytes), file.RIPEMD160);
                    // Blue marks a row whose every ticked digest was computed.
                    Assert.Equal(System.Drawing.Color.Blue, row.DefaultCellStyle.BackColor);
                }
                Assert.Equal(100, FormDriver.Get<ProgressBar>(form, "pbFiles").Value);
                Assert.True(FormDriver.Get<Button>(form, "bntSave").Enabled);

                Save(form, xml);
            }

            // XmlSerializer names the root element after the class.
            XElement list = XDocument.Load(xml).Root;
            Assert.Equal("HashedFileCollection", list.Name.LocalName);
            foreach (String algorithm in Algorithms)
                Assert.Equal("true", list.Element("Is" + algorithm + "Hashed").Value);
            XElement[] files = list.Element("Files").Elements("HashedFile").OrderBy(f => f.Element("FileName").Value).ToArray();
            Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, files.Select(f => f.Element("FileName").Value));
            // FileDir is "" for files directly in root and starts with a separator below it.
            Assert.Equal(new[] { "", "", Path.DirectorySeparatorChar + "sub" }, files.Select(f => f.Element("FileDir").Value));
            Assert.Equal(Hex("MD5", Encoding.ASCII.GetBytes("abc")), files[0].Element("MD5").Value);
            foreach (XElement file in files)
            {
                // The leading separator is trimmed because Path.Combine drops root when the next
                // part is rooted.
                byte[] bytes = File.ReadAllBytes(Path.Combine(root, file.Element("FileDir").Value.TrimStart(Path.DirectorySeparatorChar), file.Element("FileName").Value));
                foreach (String algorithm in Algorithms)
                    Assert.Equal(Hex(algorithm, bytes), file.Element(algorithm).Value);
                // Where the file was read from and the run's own flags are not saved.
                Assert.Null(file.Element("FilePath"));
                // Both values are XmlIgnore properties of HashedFile.
                Assert.Null(file.Element("IsMD5Hashed"));
            }
            Directory.Delete(root, true);
        }

        [Fact]
        public void GetHashIsEnabledOnlyWithFilesAndAnAlgorithm()
        {
            String path = Path.Combine(FormDriver.NewFolder(), "file.txt");
            File.WriteAllText(path, "");
            using (frmFileList form = new frmFileList())
            {
                form.Show();
                Button getHash = FormDriver.Get<Button>(form, "bntGetHash");
                HashSelector selector = FormDriver.Get<HashSelector>(form, "hashSelector");
                // All six are unticked, so no algorithm is selected.
                FormDriver.Click(selector, Algorithms);

                FormDriver.Get<OpenFileDialog>(form, "openFile").FileName = path;
                FormDriver.Answer("Open");
                FormDriver.Call(form, "toolStripMenuItem1_Click");
                Assert.Equal(1, FormDriver.Get<DataGridView>(form, "gvFiles").Rows.Count);
                // A row alone does not enable Get Hash while no algorithm is ticked.
                Assert.False(getHash.Enabled);

                FormDriver.Click(selector, "MD5");
                Assert.True(getHash.Enabled);

                // Deleting the last row disables it again.
                FormDriver.Get<BindingSource>(form, "hashedFileBindingSource").RemoveAt(0);
                Assert.False(getHash.Enabled);
            }
            Directory.Delete(Path.GetDirectoryName(path), true);
        }

        [Fact]
        public void AMissingFileTurnsItsCellsOrangeAndKeepsSaveDisabled()
        {
            String path = Path.Combine(FormDriver.NewFolder(), "file.txt");
            File.WriteAllText(path, "");
            using (frmFileList form = new frmFileList())
            {
                form.Show();
                FormDriver.Get<OpenFileDialog>(form, "openFile").FileName = path;
                FormDriver.Answer("Open");
                FormDriver.Call(form, "toolStripMenuItem1_Click");
                // The file is deleted after it is listed but before hashing, so every read fails.
                File.Delete(path);

                FormDriver.CallAndWait(form, "bntGetHash_Click");
                DataGridViewRow row = FormDriver.Get<DataGridView>(form, "gvFiles").Rows[0];
                // All six digest cells turn orange, the row turns red, Save stays disabled, and
                // the button text returns to Get Hash.
                for (int cell = 2; cell < 8; cell++)
                    Assert.Equal(System.Drawing.Color.Orange, row.Cells[cell].Style.BackColor);
                Assert.Equal(System.Drawing.Color.Red, row.DefaultCellStyle.BackColor);
                Assert.False(FormDriver.Get<Button>(form, "bntSave").Enabled);
                Assert.Equal("Get Hash", FormDriver.Get<Button>(form, "bntGetHash").Text);
            }
        }
    }
}
