/*
 * The main window, with four buttons that each open one of four tool windows. Each window is kept
 * in a field, so repeated clicks show the same instance. Once that window is disposed, the field
 * is cleared and the next click creates a new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PowerHasher
{
    public partial class frmMain : Form
    {
        #region Fields

        /// <summary>
        /// A field is null until its button is first clicked, and again after its window is
        /// disposed.
        /// </summary>
        private frmText         text;
        private frmFile         file;
        private frmFileList     list;
        private frmCheckFiles   check;

        #endregion

        #region Constructors

        public frmMain()
        {
            InitializeComponent();
            text    = null;
            file    = null;
            list    = null;
            check   = null;
        }

        #endregion

        #region Form Events

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.AppMainIcon;
        }

        #endregion

        #region Control Events

        private void bntText_Click(object sender, EventArgs e)
        {
            if (text == null)
            {
                text = new frmText();

                // Clearing the field here keeps the following Show from being called on a disposed
                // form, which would throw.
                text.Disposed += delegate (object Sender, EventArgs E) {
                    text = null;
                };
            }
            // For a window that is already open, Show only brings back the existing instance.
            text.Show();
        }

        private void bntFile_Click(object sender, EventArgs e)
        {
            if (file == null)
            {
                file = new frmFile();

                file.Disposed +=delegate (object Sender, EventArgs E) {
                    file = null;
                };
            }
            file.Show();
        }

        private void bntFileList_Click(object sender, EventArgs e)
        {
            if (list == null)
            {
                list = new frmFileList();
                list.Disposed += delegate (object Sender, EventArgs E) { list = null; };
            }
            list.Show();
        }

        private void bntCheck_Click(object sender, EventArgs e)
        {
            if (check == null)
            {
                check = new frmCheckFiles();
                check.Disposed += delegate (object Sender, EventArgs E) { check = null; };
            }
            check.Show();
        }

        #endregion
    }
}
