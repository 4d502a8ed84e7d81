/*
 * Hashes one file chosen by the user with the algorithms ticked in the hash selector and writes
 * the result into the read-only box. Each click builds its own FileHasher, passes its six
 * Calculate methods to the selector and disposes the hasher afterwards, which clears any algorithm
 * objects it created.
 */
using System;
using System.Windows.Forms;

namespace PowerHasher
{
    /// <summary>
    /// The Hash Single File window.
    /// </summary>
    public partial class frmFile : Form
    {
        public frmFile()
        {
            InitializeComponent();
        }

        #region Event Handlers

        private void frmFile_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.AppMainIcon;
        }

        private void bntBrowse_Click(object sender, EventArgs e)
        {
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = openFile.FileName;
            }
        }

        /// <summary>
        /// One line per ticked algorithm; a file that cannot be read shows the error and no
        /// digests.
        /// </summary>
        private void bntGetHash_Click(object sender, EventArgs e)
        {
            // Cleared first, so that after a failure the box shows nothing left over from an
            // earlier file.
            txtResult.Text = "";
            using (FileHasher hasher = new FileHasher())
            {
                // Taken as typed. A missing or unreadable path throws when the selector calls a
                // Calculate method, and the catch below handles it.
                hasher.Path = txtFile.Text;
                try
                {
                    txtResult.Text = hashSelector.GetHashes(hasher.CalculateMD5Hash, hasher.CalculateSHA1Hash, hasher.CalculateSHA256Hash,
                        hasher.CalculateSHA384Hash, hasher.CalculateSHA512Hash, hasher.CalculateRIPEMD160Hash);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion
    }
}
