namespace TSLog21.Library
{
    partial class ucBatteryStatus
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
            this.SuspendLayout();
            // 
            // ucBatteryStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "ucBatteryStatus";
            this.ResizeRedraw = true;
            this.Size = new System.Drawing.Size(80, 24);
            this.ResumeLayout(false);
        }
    }
}
