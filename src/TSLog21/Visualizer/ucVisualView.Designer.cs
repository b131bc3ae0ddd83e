namespace TSLog21.Visualizer
{
    partial class ucVisualView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVisualView));
            this.pbMain = new System.Windows.Forms.PictureBox();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertySensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSample = new System.Windows.Forms.Button();
            this.ilStatus = new System.Windows.Forms.ImageList(this.components);
            this.ttHint = new System.Windows.Forms.ToolTip(this.components);
            this.tToggleUnit = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).BeginInit();
            this.cmsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbMain
            // 
            resources.ApplyResources(this.pbMain, "pbMain");
            this.pbMain.ContextMenuStrip = this.cmsMain;
            this.pbMain.Name = "pbMain";
            this.pbMain.TabStop = false;
            this.ttHint.SetToolTip(this.pbMain, resources.GetString("pbMain.ToolTip"));
            this.pbMain.DoubleClick += new System.EventHandler(this.ucVisualView_DoubleClick);
            this.pbMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseDown);
            this.pbMain.Resize += new System.EventHandler(this.pbMain_Resize);
            // 
            // cmsMain
            // 
            resources.ApplyResources(this.cmsMain, "cmsMain");
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addSensorToolStripMenuItem,
            this.removeSensorToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.propertySensorToolStripMenuItem});
            this.cmsMain.Name = "cmsMain";
            this.cmsMain.ShowImageMargin = false;
            this.ttHint.SetToolTip(this.cmsMain, resources.GetString("cmsMain.ToolTip"));
            this.cmsMain.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMain_Opening);
            // 
            // addSensorToolStripMenuItem
            // 
            resources.ApplyResources(this.addSensorToolStripMenuItem, "addSensorToolStripMenuItem");
            this.addSensorToolStripMenuItem.Name = "addSensorToolStripMenuItem";
            this.addSensorToolStripMenuItem.Click += new System.EventHandler(this.addSensorToolStripMenuItem_Click);
            // 
            // removeSensorToolStripMenuItem
            // 
            resources.ApplyResources(this.removeSensorToolStripMenuItem, "removeSensorToolStripMenuItem");
            this.removeSensorToolStripMenuItem.Name = "removeSensorToolStripMenuItem";
            this.removeSensorToolStripMenuItem.Click += new System.EventHandler(this.removeSensorToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            resources.ApplyResources(this.closeToolStripMenuItem, "closeToolStripMenuItem");
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // propertySensorToolStripMenuItem
            // 
            resources.ApplyResources(this.propertySensorToolStripMenuItem, "propertySensorToolStripMenuItem");
            this.propertySensorToolStripMenuItem.Name = "propertySensorToolStripMenuItem";
            this.propertySensorToolStripMenuItem.Click += new System.EventHandler(this.propertySensorToolStripMenuItem_Click);
            // 
            // bSample
            // 
            resources.ApplyResources(this.bSample, "bSample");
            this.bSample.FlatAppearance.BorderSize = 0;
            this.bSample.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.bSample.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.bSample.ImageList = this.ilStatus;
            this.bSample.Name = "bSample";
            this.ttHint.SetToolTip(this.bSample, resources.GetString("bSample.ToolTip"));
            this.bSample.UseVisualStyleBackColor = true;
            this.bSample.Click += new System.EventHandler(this.bSample_Click);
            this.bSample.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bSample_MouseDown);
            // 
            // ilStatus
            // 
            this.ilStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilStatus.ImageStream")));
            this.ilStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.ilStatus.Images.SetKeyName(0, "bluePin24X24.png");
            this.ilStatus.Images.SetKeyName(1, "GreenPin24X24.png");
            this.ilStatus.Images.SetKeyName(2, "YellowPin24X24.png");
            this.ilStatus.Images.SetKeyName(3, "RedPin24X24.png");
            // 
            // tToggleUnit
            // 
            this.tToggleUnit.Interval = 3000;
            this.tToggleUnit.Tick += new System.EventHandler(this.tToggleUnit_Tick);
            // 
            // ucVisualView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bSample);
            this.Controls.Add(this.pbMain);
            this.Name = "ucVisualView";
            this.ttHint.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.DoubleClick += new System.EventHandler(this.ucVisualView_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).EndInit();
            this.cmsMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pbMain;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.ToolStripMenuItem addSensorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSensorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.Button bSample;
        private System.Windows.Forms.ToolTip ttHint;
        private System.Windows.Forms.ImageList ilStatus;
        private System.Windows.Forms.ToolStripMenuItem propertySensorToolStripMenuItem;
        private System.Windows.Forms.Timer tToggleUnit;
    }
}
