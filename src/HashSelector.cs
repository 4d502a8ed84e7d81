/*
 * A user control that lets the user pick which of six hash algorithms to use, and that turns the
 * picks into text. The button opens a context menu of checkable items; each click on an item flips
 * its tick, copies it into the matching bool field through the public property of the same name,
 * and rewrites the label. GetHashes then reads those bool fields to decide which caller-supplied
 * delegates to run. Public change events are stored in private delegates and are only attached to
 * the menu items when the control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PowerHasher
{
    public partial class HashSelector : UserControl
    {
        #region Fields

        /// <summary>
        /// These flags are what GetHashes and WriteHashes read; the menu ticks only reach them
        /// through the property setters.
        /// </summary>
        bool    md5;
        bool    sha1;
        bool    sha256;
        bool    sha384;
        bool    sha512;
        bool ripemd160;

        private event EventHandler md5Changed;
        private event EventHandler sha1Changed;
        private event EventHandler sha256Changed;
        private event EventHandler sha384Changed;
        private event EventHandler sha512Changed;
        private event EventHandler ripemd160Changed;

        #endregion

        #region Constructors

        public HashSelector()
        {
            // All six start ticked, matching the Checked = true that InitializeComponent gives
            // every menu item.
            md5 = sha1 = sha256 = sha384 = sha512 = ripemd160 = true;
            InitializeComponent();
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Loads run WriteHashes so the label shows the starting selection.
        /// </summary>
        private void HashSelector_Load(object sender, EventArgs e)
        {
            WriteHashes();
            // This adds whatever handlers are stored at this moment, because delegates are
            // immutable values. Handlers added to a public Changed event after Load never reach
            // the menu item. They run after itens_Click, which InitializeComponent attached first,
            // so they see the updated property.
            itemMD5.Click += md5Changed;
            itemSHA1.Click += sha1Changed;
            itemSHA256.Click += sha256Changed;
            itemSHA384.Click += sha384Changed;
            itemSHA512.Click += sha512Changed;
            itemRIPEMD160.Click += ripemd160Changed;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting a property in code ticks the menu item but leaves the label alone; call Refresh
        /// to update it.
        /// </summary>
        [DefaultValue(true)]
        public bool MD5 { get { return md5; } set { md5 = value; itemMD5.Checked = value; } }
        [DefaultValue(true)]
        public bool SHA1 { get { return sha1; } set { sha1 = value; itemSHA1.Checked = value; } }
        [DefaultValue(true)]
        public bool SHA256 { get { return sha256; } set { sha256 = value; itemSHA256.Checked = value; } }
        [DefaultValue(true)]
        public bool SHA384 { get { return sha384; } set { sha384 = value; itemSHA384.Checked = value; } }
        [DefaultValue(true)]
        public bool SHA512 { get { return sha512; } set { sha512 = value; itemSHA512.Checked = value; } }
        [DefaultValue(true)]
        public bool RIPEMD160 { get { return ripemd160; } set { ripemd160 = value; itemRIPEMD160.Checked = value; } }
        /// <summary>
        /// These pass straight through to the menu item, so a disabled item cannot be clicked and
        /// its flag can only change in code.
        /// </summary>
        [DefaultValue(true)]
        public bool MD5Enabled { get { return itemMD5.Enabled; } set { itemMD5.Enabled = value; } }
        [DefaultValue(true)]
        public bool SHA1Enabled { get { return itemSHA1.Enabled; } set { itemSHA1.Enabled = value; } }
        [DefaultValue(true)]
        public bool SHA256Enabled { get { return itemSHA256.Enabled; } set { itemSHA256.Enabled = value; } }
        [DefaultValue(true)]
        public bool SHA384Enabled { get { return itemSHA384.Enabled; } set { itemSHA384.Enabled = value; } }
        [DefaultValue(true)]
        public bool SHA512Enabled { get { return itemSHA512.Enabled; } set { itemSHA512.Enabled = value; } }
        [DefaultValue(true)]
        public bool RIPEMD160Enabled { get { return itemRIPEMD160.Enabled; } set { itemRIPEMD160.Enabled = value; } }

        #endregion

        #region Events

        public event EventHandler MD5Changed { add { md5Changed += value; } remove { md5Changed -= value; } }
        public event EventHandler SHA1Changed { add { sha1Changed += value; } remove { sha1Changed -= value; } }
        public event EventHandler SHA256Changed { add { sha256Changed += value; } remove { sha256Changed -= value; } }
        public event EventHandler SHA384Changed { add { sha384Changed += value; } remove { sha384Changed -= value; } }
        public event EventHandler SHA512Changed { add { sha512Changed += value; } remove { sha512Changed -= value; } }
        public event EventHandler RIPEMD160Changed { add { ripemd160Changed += value; } remove { ripemd160Changed -= value; } }

        #endregion

        #region Public Methods

        /// <summary>
        /// This is false when nothing is ticked, because WriteHashes then leaves the label empty.
        /// </summary>
        public bool HasText { get { return lblSelected.Text.Length != 0; } }

        /// <summary>
        /// One line per ticked algorithm, in the label's order, e.g. "MD5: 900150983cd24fb0d6963f7d28e17f72";
        /// only the ticked algorithms' delegates are called.
        /// </summary>
        public String GetHashes(Func<String> md5, Func<String> sha1, Func<String> sha256, Func<String> sha384, Func<String> sha512, Func<String> ripemd160)
        {
            StringBuilder result = new StringBuilder();
            // this.md5 is the tick flag, while md5 is the delegate parameter with the same name.
            // If nothing is ticked, the result is an empty string.
            if (this.md5)
                result.AppendLine("MD5: " + md5());
            if (this.sha1)
                result.AppendLine("SHA1: " + sha1());
            if (this.sha256)
                result.AppendLine("SHA256: " + sha256());
            if (this.sha384)
                result.AppendLine("SHA384: " + sha384());
            if (this.sha512)
                result.AppendLine("SHA512: " + sha512());
            if (this.ripemd160)
                result.AppendLine("RIPEMD160: " + ripemd160());
            return result.ToString();
        }

        #endregion

        #region Control Events

        private void bntHashes_Click(object sender, EventArgs e)
        {
            Control ctrl = (Control)sender;
            // The menu opens at the sender's bottom-right corner, in the sender's own coordinates.
            hashes.Show(ctrl, new Point(ctrl.Width, ctrl.Height), ToolStripDropDownDirection.Default);
        }

        private void itens_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.Checked = !item.Checked;
            // The property name comes from the item name: dropping the four-character "item"
            // prefix turns "itemSHA256" into "SHA256". Renaming an item without renaming its
            // property makes GetProperty return null, and this line then throws.
            GetType().GetProperty(item.Name.Remove(0, 4).ToUpper()).SetValue(this, item.Checked, null);
            WriteHashes();
            // Reopening the menu keeps it on screen, so several algorithms can be toggled one
            // after another.
            bntHashes_Click(bntHashes, e);
        }

        #endregion

        #region Private Methods

        private void WriteHashes()
        {
            // first stops the separator from going before the first name. With MD5 and SHA256
            // ticked, the label reads "MD5 - SHA256".
            bool first = true;

            lblSelected.Text = "";

            if (md5)
            {
                lblSelected.Text += String.Format("{0}MD5", first ? "" : " - ");
                first = false;
            }

            if (sha1)
            {
                lblSelected.Text += String.Format("{0}SHA1", first ? "" : " - ");
                first = false;
            }

            if (sha256)
            {
                lblSelected.Text += String.Format("{0}SHA256", first ? "" : " - ");
                first = false;
            }

            if (sha384)
            {
                lblSelected.Text += String.Format("{0}SHA384", first ? "" : " - ");
                first = false;
            }

            if (sha512)
            {
                lblSelected.Text += String.Format("{0}SHA512", first ? "" : " - ");
                first = false;
            }

            if (ripemd160)
            {
                lblSelected.Text += String.Format("{0}RIPEMD160", first ? "" : " - ");
                first = false;
            }
        }

        /// <summary>
        /// This rebuilds the label from the flags, which brings it in line after properties are set
        /// in code.
        /// </summary>
        public override void Refresh()
        {
            WriteHashes();
            base.Refresh();
        }

        #endregion
    }
}
