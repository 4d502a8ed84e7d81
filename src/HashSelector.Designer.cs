namespace PowerHasher
{
    partial class HashSelector
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bntHashes = new System.Windows.Forms.Button();
            this.hashes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemMD5 = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSHA1 = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSHA256 = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSHA384 = new System.Windows.Forms.ToolStripMenuItem();
            this.itemSHA512 = new System.Windows.Forms.ToolStripMenuItem();
            this.itemRIPEMD160 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSelected = new System.Windows.Forms.Label();
            this.hashes.SuspendLayout();
            this.SuspendLayout();
            // 
            // bntHashes
            // 
            this.bntHashes.Location = new System.Drawing.Point(0, 0);
            this.bntHashes.Name = "bntHashes";
            this.bntHashes.Size = new System.Drawing.Size(75, 23);
            this.bntHashes.TabIndex = 12;
            this.bntHashes.Text = "Hashes";
            this.bntHashes.UseVisualStyleBackColor = true;
            this.bntHashes.Click += new System.EventHandler(this.bntHashes_Click);
            // 
            // hashes
            // 
            this.hashes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemMD5,
            this.itemSHA1,
            this.itemSHA256,
            this.itemSHA384,
            this.itemSHA512,
            this.itemRIPEMD160});
            this.hashes.Name = "hashes";
            this.hashes.Size = new System.Drawing.Size(135, 136);
            // 
            // itemMD5
            // 
            this.itemMD5.Checked = true;
            this.itemMD5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.itemMD5.Name = "itemMD5";
            this.itemMD5.Size = new System.Drawing.Size(134, 22);
            this.itemMD5.Text = "MD5";
            this.itemMD5.Click += new System.EventHandler(this.itens_Click);
            // 
            // itemSHA1
            // 
            this.itemSHA1.Checked = true;
            this.itemSHA1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.itemSHA1.Name = "itemSHA1";
            this.itemSHA1.Size = new System.Drawing.Size(134, 22);
            this.itemSHA1.Text = "SHA1";
            this.itemSHA1.Click += new System.EventHandler(this.itens_Click);
            // 
            // itemSHA256
            // 
            this.itemSHA256.Checked = true;
            this.itemSHA256.CheckState = System.Windows.Forms.CheckState.Checked;
            this.itemSHA256.Name = "itemSHA256";
            this.itemSHA256.Size = new System.Drawing.Size(134, 22);
            this.itemSHA256.Text = "SHA256";
            this.itemSHA256.Click += new System.EventHandler(this.itens_Click);
            // 
            // itemSHA384
            // 
            this.itemSHA384.Checked = true;
            this.itemSHA384.CheckState = System.Windows.Forms.CheckState.Checked;
            this.itemSHA384.Name = "itemSHA384";
            this.itemSHA384.Size = new System.Drawing.Size(134, 22);
            this.itemSHA384.Text = "SHA384";
            this.itemSHA384.Click += new System.EventHandler(this.itens_Click);
            // 
            // itemSHA512
            // 
            this.itemSHA512.Checked = true;
            this.itemSHA512.CheckState = System.Windows.Forms.CheckState.Checked;
            this.itemSHA512.Name = "itemSHA512";
            this.itemSHA512.Size = new System.Drawing.Size(134, 22);
            this.itemSHA512.Text = "SHA512";
            this.itemSHA512.Click += new System.EventHandler(this.itens_Click);
            // 
            // itemRIPEMD160
            // 
            this.itemRIPEMD160.Checked = true;
            this.itemRIPEMD160.CheckState = System.Windows.Forms.CheckState.Checked;
            this.itemRIPEMD160.Name = "itemRIPEMD160";
            this.itemRIPEMD160.Size = new System.Drawing.Size(134, 22);
            this.itemRIPEMD160.Text = "RIPEMD160";
            this.itemRIPEMD160.Click += new System.EventHandler(this.itens_Click);
            // 
            // lblSelected
            // 
            this.lblSelected.AutoSize = true;
            this.lblSelected.Location = new System.Drawing.Point(81, 5);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(0, 13);
            this.lblSelected.TabIndex = 13;
            // 
            // HashSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bntHashes);
            this.Controls.Add(this.lblSelected);
            this.Name = "HashSelector";
            this.Size = new System.Drawing.Size(515, 23);
            this.Load += new System.EventHandler(this.HashSelector_Load);
            this.hashes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bntHashes;
        private System.Windows.Forms.ContextMenuStrip hashes;
        private System.Windows.Forms.ToolStripMenuItem itemMD5;
        private System.Windows.Forms.ToolStripMenuItem itemSHA1;
        private System.Windows.Forms.ToolStripMenuItem itemSHA256;
        private System.Windows.Forms.ToolStripMenuItem itemSHA384;
        private System.Windows.Forms.ToolStripMenuItem itemSHA512;
        private System.Windows.Forms.Label lblSelected;
        private System.Windows.Forms.ToolStripMenuItem itemRIPEMD160;

    }
}
