namespace PowerHasher
{
    partial class frmFileList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bntAddFiles = new System.Windows.Forms.Button();
            this.bntSave = new System.Windows.Forms.Button();
            this.bntGetHash = new System.Windows.Forms.Button();
            this.pbFiles = new System.Windows.Forms.ProgressBar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.AddMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.hashSelector = new PowerHasher.HashSelector();
            this.gvFiles = new System.Windows.Forms.DataGridView();
            this.hashedFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filePathDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mD5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHA1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHA256DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHA384DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHA512DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rIPEMD160DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.AddMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hashedFileBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bntAddFiles
            // 
            this.bntAddFiles.Location = new System.Drawing.Point(12, 361);
            this.bntAddFiles.Name = "bntAddFiles";
            this.bntAddFiles.Size = new System.Drawing.Size(75, 23);
            this.bntAddFiles.TabIndex = 1;
            this.bntAddFiles.Text = "Add";
            this.bntAddFiles.UseVisualStyleBackColor = true;
            this.bntAddFiles.Click += new System.EventHandler(this.bntAddFiles_Click);
            // 
            // bntSave
            // 
            this.bntSave.Enabled = false;
            this.bntSave.Location = new System.Drawing.Point(174, 361);
            this.bntSave.Name = "bntSave";
            this.bntSave.Size = new System.Drawing.Size(86, 23);
            this.bntSave.TabIndex = 2;
            this.bntSave.Text = "Save to XML";
            this.bntSave.UseVisualStyleBackColor = true;
            this.bntSave.Click += new System.EventHandler(this.bntSave_Click);
            // 
            // bntGetHash
            // 
            this.bntGetHash.Enabled = false;
            this.bntGetHash.Location = new System.Drawing.Point(93, 361);
            this.bntGetHash.Name = "bntGetHash";
            this.bntGetHash.Size = new System.Drawing.Size(75, 23);
            this.bntGetHash.TabIndex = 3;
            this.bntGetHash.Text = "Get Hash";
            this.bntGetHash.UseVisualStyleBackColor = true;
            this.bntGetHash.Click += new System.EventHandler(this.bntGetHash_Click);
            // 
            // pbFiles
            // 
            this.pbFiles.Location = new System.Drawing.Point(12, 397);
            this.pbFiles.Name = "pbFiles";
            this.pbFiles.Size = new System.Drawing.Size(739, 23);
            this.pbFiles.TabIndex = 7;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "XML Files|*.xml|All files|*.*";
            // 
            // AddMenu
            // 
            this.AddMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.AddMenu.Name = "AddMenu";
            this.AddMenu.Size = new System.Drawing.Size(142, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem1.Text = "Add File...";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(141, 22);
            this.toolStripMenuItem2.Text = "Add Folder...";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // hashSelector
            // 
            this.hashSelector.Location = new System.Drawing.Point(266, 361);
            this.hashSelector.Name = "hashSelector";
            this.hashSelector.Size = new System.Drawing.Size(485, 23);
            this.hashSelector.TabIndex = 8;
            this.hashSelector.SHA512Changed += new System.EventHandler(this.SHA512_CheckedChanged);
            this.hashSelector.SHA1Changed += new System.EventHandler(this.SHA1_CheckedChanged);
            this.hashSelector.MD5Changed += new System.EventHandler(this.MD5_CheckedChanged);
            this.hashSelector.SHA384Changed += new System.EventHandler(this.SHA384_CheckedChanged);
            this.hashSelector.SHA256Changed += new System.EventHandler(this.SHA256_CheckedChanged);
            this.hashSelector.RIPEMD160Changed += new System.EventHandler(this.RIPEMD160_CheckedChanged);
            // 
            // gvFiles
            // 
            this.gvFiles.AllowUserToAddRows = false;
            this.gvFiles.AllowUserToOrderColumns = true;
            this.gvFiles.AutoGenerateColumns = false;
            this.gvFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fileNameDataGridViewTextBoxColumn,
            this.filePathDataGridViewTextBoxColumn,
            this.mD5DataGridViewTextBoxColumn,
            this.sHA1DataGridViewTextBoxColumn,
            this.sHA256DataGridViewTextBoxColumn,
            this.sHA384DataGridViewTextBoxColumn,
            this.sHA512DataGridViewTextBoxColumn,
            this.rIPEMD160DataGridViewTextBoxColumn});
            this.gvFiles.DataSource = this.hashedFileBindingSource;
            this.gvFiles.Location = new System.Drawing.Point(12, 12);
            this.gvFiles.Name = "gvFiles";
            this.gvFiles.ReadOnly = true;
            this.gvFiles.Size = new System.Drawing.Size(739, 343);
            this.gvFiles.TabIndex = 9;
            this.gvFiles.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gvFiles_RowsRemoved);
            // 
            // hashedFileBindingSource
            // 
            this.hashedFileBindingSource.DataSource = typeof(PowerHasher.HashedFile);
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
            this.fileNameDataGridViewTextBoxColumn.HeaderText = "FileName";
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            this.fileNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileNameDataGridViewTextBoxColumn.Width = 72;
            // 
            // filePathDataGridViewTextBoxColumn
            // 
            this.filePathDataGridViewTextBoxColumn.DataPropertyName = "FilePath";
            this.filePathDataGridViewTextBoxColumn.HeaderText = "FilePath";
            this.filePathDataGridViewTextBoxColumn.Name = "filePathDataGridViewTextBoxColumn";
            this.filePathDataGridViewTextBoxColumn.ReadOnly = true;
            this.filePathDataGridViewTextBoxColumn.Width = 72;
            // 
            // mD5DataGridViewTextBoxColumn
            // 
            this.mD5DataGridViewTextBoxColumn.DataPropertyName = "MD5";
            this.mD5DataGridViewTextBoxColumn.HeaderText = "MD5";
            this.mD5DataGridViewTextBoxColumn.Name = "mD5DataGridViewTextBoxColumn";
            this.mD5DataGridViewTextBoxColumn.ReadOnly = true;
            this.mD5DataGridViewTextBoxColumn.Width = 72;
            // 
            // sHA1DataGridViewTextBoxColumn
            // 
            this.sHA1DataGridViewTextBoxColumn.DataPropertyName = "SHA1";
            this.sHA1DataGridViewTextBoxColumn.HeaderText = "SHA1";
            this.sHA1DataGridViewTextBoxColumn.Name = "sHA1DataGridViewTextBoxColumn";
            this.sHA1DataGridViewTextBoxColumn.ReadOnly = true;
            this.sHA1DataGridViewTextBoxColumn.Width = 72;
            // 
            // sHA256DataGridViewTextBoxColumn
            // 
            this.sHA256DataGridViewTextBoxColumn.DataPropertyName = "SHA256";
            this.sHA256DataGridViewTextBoxColumn.HeaderText = "SHA256";
            this.sHA256DataGridViewTextBoxColumn.Name = "sHA256DataGridViewTextBoxColumn";
            this.sHA256DataGridViewTextBoxColumn.ReadOnly = true;
            this.sHA256DataGridViewTextBoxColumn.Width = 72;
            // 
            // sHA384DataGridViewTextBoxColumn
            // 
            this.sHA384DataGridViewTextBoxColumn.DataPropertyName = "SHA384";
            this.sHA384DataGridViewTextBoxColumn.HeaderText = "SHA384";
            this.sHA384DataGridViewTextBoxColumn.Name = "sHA384DataGridViewTextBoxColumn";
            this.sHA384DataGridViewTextBoxColumn.ReadOnly = true;
            this.sHA384DataGridViewTextBoxColumn.Width = 72;
            // 
            // sHA512DataGridViewTextBoxColumn
            // 
            this.sHA512DataGridViewTextBoxColumn.DataPropertyName = "SHA512";
            this.sHA512DataGridViewTextBoxColumn.HeaderText = "SHA512";
            this.sHA512DataGridViewTextBoxColumn.Name = "sHA512DataGridViewTextBoxColumn";
            this.sHA512DataGridViewTextBoxColumn.ReadOnly = true;
            this.sHA512DataGridViewTextBoxColumn.Width = 72;
            // 
            // rIPEMD160DataGridViewTextBoxColumn
            // 
            this.rIPEMD160DataGridViewTextBoxColumn.DataPropertyName = "RIPEMD160";
            this.rIPEMD160DataGridViewTextBoxColumn.HeaderText = "RIPEMD160";
            this.rIPEMD160DataGridViewTextBoxColumn.Name = "rIPEMD160DataGridViewTextBoxColumn";
            this.rIPEMD160DataGridViewTextBoxColumn.ReadOnly = true;
            this.rIPEMD160DataGridViewTextBoxColumn.Width = 72;
            // 
            // openFile
            // 
            this.openFile.FileName = "openFileDialog1";
            this.openFile.Filter = "All Files|*.*";
            this.openFile.Multiselect = true;
            // 
            // frmFileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 427);
            this.Controls.Add(this.gvFiles);
            this.Controls.Add(this.hashSelector);
            this.Controls.Add(this.pbFiles);
            this.Controls.Add(this.bntGetHash);
            this.Controls.Add(this.bntSave);
            this.Controls.Add(this.bntAddFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmFileList";
            this.Text = "Get Hash from file list";
            this.Load += new System.EventHandler(this.frmFileList_Load);
            this.AddMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hashedFileBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bntAddFiles;
        private System.Windows.Forms.Button bntSave;
        private System.Windows.Forms.Button bntGetHash;
        private System.Windows.Forms.ProgressBar pbFiles;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ContextMenuStrip AddMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private HashSelector hashSelector;
        private System.Windows.Forms.DataGridView gvFiles;
        private System.Windows.Forms.BindingSource hashedFileBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn filePathDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mD5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHA1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHA256DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHA384DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHA512DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rIPEMD160DataGridViewTextBoxColumn;
        private System.Windows.Forms.OpenFileDialog openFile;
    }
}
