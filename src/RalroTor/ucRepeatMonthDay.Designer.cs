namespace RalroTor
{
    partial class ucRepeatMonthDay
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepeatMonthDay));
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.cbDay = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbMode
            // 
            resources.ApplyResources(this.cbMode, "cbMode");
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FormattingEnabled = true;
            this.cbMode.Items.AddRange(new object[] {
            resources.GetString("cbMode.Items"),
            resources.GetString("cbMode.Items1"),
            resources.GetString("cbMode.Items2"),
            resources.GetString("cbMode.Items3"),
            resources.GetString("cbMode.Items4"),
            resources.GetString("cbMode.Items5"),
            resources.GetString("cbMode.Items6")});
            this.cbMode.Name = "cbMode";
            this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // cbDay
            // 
            resources.ApplyResources(this.cbDay, "cbDay");
            this.cbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDay.FormattingEnabled = true;
            this.cbDay.Items.AddRange(new object[] {
            resources.GetString("cbDay.Items"),
            resources.GetString("cbDay.Items1"),
            resources.GetString("cbDay.Items2"),
            resources.GetString("cbDay.Items3"),
            resources.GetString("cbDay.Items4"),
            resources.GetString("cbDay.Items5"),
            resources.GetString("cbDay.Items6")});
            this.cbDay.Name = "cbDay";
            this.cbDay.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // ucRepeatMonthDay
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbDay);
            this.Controls.Add(this.cbMode);
            this.Name = "ucRepeatMonthDay";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cbMode;
        private System.Windows.Forms.ComboBox cbDay;
    }
}
