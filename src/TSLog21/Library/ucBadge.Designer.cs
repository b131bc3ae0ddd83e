namespace TSLog21.Library {
    partial class ucBadge {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBadge));
            this.pbBase = new System.Windows.Forms.PictureBox();
            this.lCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbBase)).BeginInit();
            this.SuspendLayout();
            // 
            // pbBase
            // 
            this.pbBase.Image = ((System.Drawing.Image)(resources.GetObject("pbBase.Image")));
            this.pbBase.Location = new System.Drawing.Point(18, 12);
            this.pbBase.Name = "pbBase";
            this.pbBase.Size = new System.Drawing.Size(400, 400);
            this.pbBase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBase.TabIndex = 0;
            this.pbBase.TabStop = false;
            // 
            // lCount
            // 
            this.lCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lCount.Font = new System.Drawing.Font("Arial", 192F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCount.ForeColor = System.Drawing.Color.White;
            this.lCount.Location = new System.Drawing.Point(424, 12);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(408, 283);
            this.lCount.TabIndex = 1;
            this.lCount.Text = "69";
            // 
            // ucBadge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.pbBase);
            this.Name = "ucBadge";
            this.Size = new System.Drawing.Size(944, 437);
            ((System.ComponentModel.ISupportInitialize)(this.pbBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbBase;
        private System.Windows.Forms.Label lCount;
    }
}
