namespace PowerHasher
{
    partial class frmText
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
            this.txtText = new System.Windows.Forms.TextBox();
            this.bntGetHash = new System.Windows.Forms.Button();
            this.hashSelector = new PowerHasher.HashSelector();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(12, 12);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(434, 20);
            this.txtText.TabIndex = 0;
            // 
            // bntGetHash
            // 
            this.bntGetHash.Location = new System.Drawing.Point(452, 10);
            this.bntGetHash.Name = "bntGetHash";
            this.bntGetHash.Size = new System.Drawing.Size(75, 23);
            this.bntGetHash.TabIndex = 1;
            this.bntGetHash.Text = "Get Hash";
            this.bntGetHash.UseVisualStyleBackColor = true;
            this.bntGetHash.Click += new System.EventHandler(this.bntGetHash_Click);
            // 
            // hashSelector
            // 
            this.hashSelector.Location = new System.Drawing.Point(12, 39);
            this.hashSelector.Name = "hashSelector";
            this.hashSelector.Size = new System.Drawing.Size(515, 23);
            this.hashSelector.TabIndex = 2;
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(12, 68);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(515, 160);
            this.txtResult.TabIndex = 3;
            // 
            // frmText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 240);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.hashSelector);
            this.Controls.Add(this.bntGetHash);
            this.Controls.Add(this.txtText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmText";
            this.Text = "Hash Text";
            this.Load += new System.EventHandler(this.frmText_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Button bntGetHash;
        private HashSelector hashSelector;
        private System.Windows.Forms.TextBox txtResult;
    }
}
