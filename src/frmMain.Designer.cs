namespace PowerHasher
{
    partial class frmMain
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.bntText = new System.Windows.Forms.Button();
            this.bntFile = new System.Windows.Forms.Button();
            this.bntFileList = new System.Windows.Forms.Button();
            this.bntCheck = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bntText
            // 
            this.bntText.Location = new System.Drawing.Point(12, 12);
            this.bntText.Name = "bntText";
            this.bntText.Size = new System.Drawing.Size(89, 36);
            this.bntText.TabIndex = 0;
            this.bntText.Text = "Hash Text";
            this.bntText.UseVisualStyleBackColor = true;
            this.bntText.Click += new System.EventHandler(this.bntText_Click);
            // 
            // bntFile
            // 
            this.bntFile.Location = new System.Drawing.Point(107, 12);
            this.bntFile.Name = "bntFile";
            this.bntFile.Size = new System.Drawing.Size(89, 36);
            this.bntFile.TabIndex = 1;
            this.bntFile.Text = "Hash Single File";
            this.bntFile.UseVisualStyleBackColor = true;
            this.bntFile.Click += new System.EventHandler(this.bntFile_Click);
            // 
            // bntFileList
            // 
            this.bntFileList.Location = new System.Drawing.Point(202, 12);
            this.bntFileList.Name = "bntFileList";
            this.bntFileList.Size = new System.Drawing.Size(89, 36);
            this.bntFileList.TabIndex = 2;
            this.bntFileList.Text = "Hash File List";
            this.bntFileList.UseVisualStyleBackColor = true;
            this.bntFileList.Click += new System.EventHandler(this.bntFileList_Click);
            // 
            // bntCheck
            // 
            this.bntCheck.Location = new System.Drawing.Point(297, 12);
            this.bntCheck.Name = "bntCheck";
            this.bntCheck.Size = new System.Drawing.Size(89, 36);
            this.bntCheck.TabIndex = 3;
            this.bntCheck.Text = "Check Hashed File List";
            this.bntCheck.UseVisualStyleBackColor = true;
            this.bntCheck.Click += new System.EventHandler(this.bntCheck_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 62);
            this.Controls.Add(this.bntCheck);
            this.Controls.Add(this.bntFileList);
            this.Controls.Add(this.bntFile);
            this.Controls.Add(this.bntText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Power Hasher";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bntText;
        private System.Windows.Forms.Button bntFile;
        private System.Windows.Forms.Button bntFileList;
        private System.Windows.Forms.Button bntCheck;
    }
}
