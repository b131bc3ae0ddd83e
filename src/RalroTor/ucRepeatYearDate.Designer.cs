namespace RalroTor
{
    partial class ucRepeatYearDate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepeatYearDate));
            this.nudDay = new System.Windows.Forms.NumericUpDown();
            this.cbMonth = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudDay)).BeginInit();
            this.SuspendLayout();
            // 
            // nudDay
            // 
            resources.ApplyResources(this.nudDay, "nudDay");
            this.nudDay.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.nudDay.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDay.Name = "nudDay";
            this.nudDay.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDay.ValueChanged += new System.EventHandler(this.nudDay_ValueChanged);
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
            this.cbMonth.SelectedIndexChanged += new System.EventHandler(this.cbMonth_SelectedIndexChanged);
            // 
            // ucRepeatYearDate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbMonth);
            this.Controls.Add(this.nudDay);
            this.Name = "ucRepeatYearDate";
            ((System.ComponentModel.ISupportInitialize)(this.nudDay)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.NumericUpDown nudDay;
        private System.Windows.Forms.ComboBox cbMonth;
    }
}
