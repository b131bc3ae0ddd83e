namespace TSLog21.Visualizer {
    partial class ucVisualViewThumbnail {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVisualViewThumbnail));
            this.pbThumbnail = new System.Windows.Forms.PictureBox();
            this.lTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbThumbnail)).BeginInit();
            this.SuspendLayout();
            // 
            // pbThumbnail
            // 
            resources.ApplyResources(this.pbThumbnail, "pbThumbnail");
            this.pbThumbnail.Name = "pbThumbnail";
            this.pbThumbnail.TabStop = false;
            this.pbThumbnail.Click += new System.EventHandler(this.pbThumbnail_Click);
            this.pbThumbnail.DoubleClick += new System.EventHandler(this.pbThumbnail_DoubleClick);
            this.pbThumbnail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbThumbnail_MouseDown);
            // 
            // lTitle
            // 
            resources.ApplyResources(this.lTitle, "lTitle");
            this.lTitle.Name = "lTitle";
            this.lTitle.Click += new System.EventHandler(this.pbThumbnail_Click);
            this.lTitle.DoubleClick += new System.EventHandler(this.pbThumbnail_DoubleClick);
            // 
            // ucVisualViewThumbnail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.pbThumbnail);
            this.Name = "ucVisualViewThumbnail";
            this.Click += new System.EventHandler(this.pbThumbnail_Click);
            this.DoubleClick += new System.EventHandler(this.pbThumbnail_DoubleClick);
            this.Enter += new System.EventHandler(this.ucVisualViewThumbnail_Enter);
            this.Leave += new System.EventHandler(this.ucVisualViewThumbnail_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.pbThumbnail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbThumbnail;
        private System.Windows.Forms.Label lTitle;
    }
}
