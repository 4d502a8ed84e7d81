using System;
using System.Text;
using System.Windows.Forms;

namespace PowerHasher
{
    /// <summary>
    /// The Hash Text window.
    /// </summary>
    public partial class frmText : Form
    {
        public frmText()
        {
            InitializeComponent();
        }

        #region Event Handlers

        private void frmText_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.AppMainIcon;
        }

        /// <summary>
        /// The text is hashed as its UTF-8 bytes, one line per ticked algorithm.
        /// </summary>
        private void bntGetHash_Click(object sender, EventArgs e)
        {
            using (Hasher hasher = new Hasher(txtText.Text, Encoding.UTF8))
            {
                txtResult.Text = hashSelector.GetHashes(hasher.CalculateMD5Hash, hasher.CalculateSHA1Hash, hasher.CalculateSHA256Hash,
                    hasher.CalculateSHA384Hash, hasher.CalculateSHA512Hash, hasher.CalculateRIPEMD160Hash);
            }
        }

        #endregion
    }
}
