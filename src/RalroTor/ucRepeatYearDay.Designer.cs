namespace RalroTor
{
    partial class ucRepeatYearDay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepeatYearDay));
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.cbDay = new System.Windows.Forms.ComboBox();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            this.lOf = new System.Windows.Forms.Label();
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
            // cbMonth
            // 
            resources.ApplyResources(this.cbMonth, "cbMonth");
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.FormattingEnabled = true;
            this.cbMonth.Items.AddRange(new object[] {
            resources.GetString("cbMonth.Items"),
            resources.GetString("cbMonth.Items1"),
            resources.GetString("cbMonth.Items2"),
            resources.GetString("cbMonth.Items3"),
            resources.GetString("cbMonth.Items4"),
            resources.GetString("cbMonth.Items5"),
            resources.GetString("cbMonth.Items6"),
            resources.GetString("cbMonth.Items7"),
            resources.GetString("cbMonth.Items8"),
            resources.GetString("cbMonth.Items9"),
            resources.GetString("cbMonth.Items10"),
            resources.GetString("cbMonth.Items11")});
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // lOf
            // 
            resources.ApplyResources(this.lOf, "lOf");
            this.lOf.Name = "lOf";
            // 
            // ucRepeatYearDay
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lOf);
            this.Controls.Add(this.cbMonth);
            this.Controls.Add(this.cbDay);
            this.Controls.Add(this.cbMode);
            this.Name = "ucRepeatYearDay";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbMode;
        private System.Windows.Forms.ComboBox cbDay;
        private System.Windows.Forms.ComboBox cbMonth;
        private System.Windows.Forms.Label lOf;
    }
}
