namespace PowerHasher
{
    partial class frmCheckFiles
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bntOpenXml = new System.Windows.Forms.Button();
            this.bntCheckAll = new System.Windows.Forms.Button();
            this.bntOpenFolder = new System.Windows.Forms.Button();
            this.pbFiles = new System.Windows.Forms.ProgressBar();
            this.gvFiles = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.hashSelector = new HashSelector();
            this.hashedFileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.filePathDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mD5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHA1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHA256DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHA384DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sHA512DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RIPEMD160 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvFiles)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hashedFileBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bntOpenXml
            // 
            this.bntOpenXml.Location = new System.Drawing.Point(12, 361);
            this.bntOpenXml.Name = "bntOpenXml";
            this.bntOpenXml.Size = new System.Drawing.Size(75, 23);
            this.bntOpenXml.TabIndex = 2;
            this.bntOpenXml.Text = "Open Xml";
            this.bntOpenXml.UseVisualStyleBackColor = true;
            this.bntOpenXml.Click += new System.EventHandler(this.bntOpenXml_Click);
            // 
            // bntCheckAll
            // 
            this.bntCheckAll.Enabled = false;
            this.bntCheckAll.Location = new System.Drawing.Point(183, 361);
            this.bntCheckAll.Name = "bntCheckAll";
            this.bntCheckAll.Size = new System.Drawing.Size(75, 23);
            this.bntCheckAll.TabIndex = 3;
            this.bntCheckAll.Text = "Check All";
            this.bntCheckAll.UseVisualStyleBackColor = true;
            this.bntCheckAll.Click += new System.EventHandler(this.bntCheckAll_Click);
            // 
            // bntOpenFolder
            // 
            this.bntOpenFolder.Location = new System.Drawing.Point(93, 361);
            this.bntOpenFolder.Name = "bntOpenFolder";
            this.bntOpenFolder.Size = new System.Drawing.Size(84, 23);
            this.bntOpenFolder.TabIndex = 4;
            this.bntOpenFolder.Text = "Choose Folder";
            this.bntOpenFolder.UseVisualStyleBackColor = true;
            this.bntOpenFolder.Click += new System.EventHandler(this.bntOpenFolder_Click);
            // 
            // pbFiles
            // 
            this.pbFiles.Location = new System.Drawing.Point(12, 390);
            this.pbFiles.Name = "pbFiles";
            this.pbFiles.Size = new System.Drawing.Size(739, 23);
            this.pbFiles.TabIndex = 8;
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
            this.RIPEMD160});
            this.gvFiles.DataSource = this.hashedFileBindingSource;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvFiles.DefaultCellStyle = dataGridViewCellStyle1;
            this.gvFiles.Location = new System.Drawing.Point(12, 12);
            this.gvFiles.Name = "gvFiles";
            this.gvFiles.ReadOnly = true;
            this.gvFiles.Size = new System.Drawing.Size(739, 343);
            this.gvFiles.TabIndex = 9;
            this.gvFiles.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvFiles_CellMouseClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "XML files|*.xml|All files|*.*";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Chose the place where the files(or most of then) are by default. The program will look for the files there first.";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowCheckMargin = true;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(193, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem1.Text = "Select a diferent folder";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem2.Text = "Do not check this file";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // hashSelector
            // 
            this.hashSelector.Location = new System.Drawing.Point(264, 361);
            this.hashSelector.MD5Enabled = false;
            this.hashSelector.Name = "hashSelector";
            this.hashSelector.RIPEMD160Enabled = false;
            this.hashSelector.SHA1Enabled = false;
            this.hashSelector.SHA256Enabled = false;
            this.hashSelector.SHA384Enabled = false;
            this.hashSelector.SHA512Enabled = false;
            this.hashSelector.Size = new System.Drawing.Size(487, 23);
            this.hashSelector.TabIndex = 10;
            this.hashSelector.SHA512Changed += new System.EventHandler(this.SHA512_CheckedChanged);
            this.hashSelector.SHA1Changed += new System.EventHandler(this.SHA1_CheckedChanged);
            this.hashSelector.MD5Changed += new System.EventHandler(this.MD5_CheckedChanged);
            this.hashSelector.SHA384Changed += new System.EventHandler(this.SHA384_CheckedChanged);
            this.hashSelector.SHA256Changed += new System.EventHandler(this.SHA256_CheckedChanged);
            this.hashSelector.RIPEMD160Changed += new System.EventHandler(this.RIPEMD160_CheckedChanged);
            // 
            // hashedFileBindingSource
            // 
            this.hashedFileBindingSource.AllowNew = true;
            this.hashedFileBindingSource.DataSource = typeof(HashedFile);
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
            this.fileNameDataGridViewTextBoxColumn.HeaderText = "FileName";
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            this.fileNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileNameDataGridViewTextBoxColumn.Width = 76;
            // 
            // filePathDataGridViewTextBoxColumn
            // 
            this.filePathDataGridViewTextBoxColumn.DataPropertyName = "FilePath";
            this.filePathDataGridViewTextBoxColumn.HeaderText = "FilePath";
            this.filePathDataGridViewTextBoxColumn.Name = "filePathDataGridViewTextBoxColumn";
            this.filePathDataGridViewTextBoxColumn.ReadOnly = true;
            this.filePathDataGridViewTextBoxColumn.Width = 70;
            // 
            // mD5DataGridViewTextBoxColumn
            // 
            this.mD5DataGridViewTextBoxColumn.DataPropertyName = "MD5";
            this.mD5DataGridViewTextBoxColumn.HeaderText = "MD5";
            this.mD5DataGridViewTextBoxColumn.Name = "mD5DataGridViewTextBoxColumn";
            this.mD5DataGridViewTextBoxColumn.ReadOnly = true;
            this.mD5DataGridViewTextBoxColumn.Width = 55;
            // 
            // sHA1DataGridViewTextBoxColumn
            // 
            this.sHA1DataGridViewTextBoxColumn.DataPropertyName = "SHA1";
            this.sHA1DataGridViewTextBoxColumn.HeaderText = "SHA1";
            this.sHA1DataGridViewTextBoxColumn.Name = "sHA1DataGridViewTextBoxColumn";
            this.sHA1DataGridViewTextBoxColumn.ReadOnly = true;
            this.sHA1DataGridViewTextBoxColumn.Width = 60;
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
            // RIPEMD160
            // 
            this.RIPEMD160.DataPropertyName = "RIPEMD160";
            this.RIPEMD160.HeaderText = "RIPEMD160";
            this.RIPEMD160.Name = "RIPEMD160";
            this.RIPEMD160.ReadOnly = true;
            // 
            // frmCheckFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 427);
            this.Controls.Add(this.hashSelector);
            this.Controls.Add(this.gvFiles);
            this.Controls.Add(this.pbFiles);
            this.Controls.Add(this.bntOpenFolder);
            this.Controls.Add(this.bntCheckAll);
            this.Controls.Add(this.bntOpenXml);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmCheckFiles";
            this.Text = "Check Files";
            this.Load += new System.EventHandler(this.frmCheckFiles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvFiles)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hashedFileBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button bntOpenXml;
        private System.Windows.Forms.Button bntCheckAll;
        private System.Windows.Forms.Button bntOpenFolder;
        private System.Windows.Forms.ProgressBar pbFiles;
        private System.Windows.Forms.BindingSource hashedFileBindingSource;
        private System.Windows.Forms.DataGridView gvFiles;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private HashSelector hashSelector;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn filePathDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mD5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHA1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHA256DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHA384DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sHA512DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RIPEMD160;
    }
}
