namespace PowerHasher
{
    partial class frmFile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFile = new System.Windows.Forms.TextBox();
            this.bntBrowse = new System.Windows.Forms.Button();
            this.bntGetHash = new System.Windows.Forms.Button();
            this.hashSelector = new PowerHasher.HashSelector();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(12, 12);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(397, 20);
            this.txtFile.TabIndex = 0;
            // 
            // bntBrowse
            // 
            this.bntBrowse.Location = new System.Drawing.Point(415, 10);
            this.bntBrowse.Name = "bntBrowse";
            this.bntBrowse.Size = new System.Drawing.Size(31, 23);
            this.bntBrowse.TabIndex = 1;
            this.bntBrowse.Text = "...";
            this.bntBrowse.UseVisualStyleBackColor = true;
            this.bntBrowse.Click += new System.EventHandler(this.bntBrowse_Click);
            // 
            // bntGetHash
            // 
            this.bntGetHash.Location = new System.Drawing.Point(452, 10);
            this.bntGetHash.Name = "bntGetHash";
            this.bntGetHash.Size = new System.Drawing.Size(75, 23);
            this.bntGetHash.TabIndex = 2;
            this.bntGetHash.Text = "Get Hash";
            this.bntGetHash.UseVisualStyleBackColor = true;
            this.bntGetHash.Click += new System.EventHandler(this.bntGetHash_Click);
            // 
            // hashSelector
            // 
            this.hashSelector.Location = new System.Drawing.Point(12, 39);
            this.hashSelector.Name = "hashSelector";
            this.hashSelector.Size = new System.Drawing.Size(515, 23);
            this.hashSelector.TabIndex = 3;
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(12, 68);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(515, 160);
            this.txtResult.TabIndex = 4;
            // 
            // openFile
            // 
            this.openFile.Filter = "All Files|*.*";
            // 
            // frmFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 240);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.hashSelector);
            this.Controls.Add(this.bntGetHash);
            this.Controls.Add(this.bntBrowse);
            this.Controls.Add(this.txtFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmFile";
            this.Text = "Hash Single File";
            this.Load += new System.EventHandler(this.frmFile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button bntBrowse;
        private System.Windows.Forms.Button bntGetHash;
        private HashSelector hashSelector;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.OpenFileDialog openFile;
    }
}
