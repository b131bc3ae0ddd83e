namespace RalroTor
{
    partial class ucRepeatMonth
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepeatMonth));
            this.lEveryMonth = new System.Windows.Forms.Label();
            this.lEvery = new System.Windows.Forms.Label();
            this.nudEvery = new System.Windows.Forms.NumericUpDown();
            this.rDay = new System.Windows.Forms.RadioButton();
            this.rDays = new System.Windows.Forms.RadioButton();
            this.ucRepeatMonthDay1 = new RalroTor.ucRepeatMonthDay();
            this.ucRepeatMonthDays1 = new RalroTor.ucRepeatMonthDays();
            ((System.ComponentModel.ISupportInitialize)(this.nudEvery)).BeginInit();
            this.SuspendLayout();
            // 
            // lEveryMonth
            // 
            resources.ApplyResources(this.lEveryMonth, "lEveryMonth");
            this.lEveryMonth.Name = "lEveryMonth";
            // 
            // lEvery
            // 
            resources.ApplyResources(this.lEvery, "lEvery");
            this.lEvery.Name = "lEvery";
            // 
            // nudEvery
            // 
            resources.ApplyResources(this.nudEvery, "nudEvery");
            this.nudEvery.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEvery.Name = "nudEvery";
            this.nudEvery.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEvery.ValueChanged += new System.EventHandler(this.nudEvery_ValueChanged);
            // 
            // rDay
            // 
            resources.ApplyResources(this.rDay, "rDay");
            this.rDay.Name = "rDay";
            this.rDay.TabStop = true;
            this.rDay.UseVisualStyleBackColor = true;
            this.rDay.CheckedChanged += new System.EventHandler(this.rDay_CheckedChanged);
            // 
            // rDays
            // 
            resources.ApplyResources(this.rDays, "rDays");
            this.rDays.Name = "rDays";
            this.rDays.TabStop = true;
            this.rDays.UseVisualStyleBackColor = true;
            this.rDays.CheckedChanged += new System.EventHandler(this.rDay_CheckedChanged);
            // 
            // ucRepeatMonthDay1
            // 
            resources.ApplyResources(this.ucRepeatMonthDay1, "ucRepeatMonthDay1");
            this.ucRepeatMonthDay1.Name = "ucRepeatMonthDay1";
            // 
            // ucRepeatMonthDays1
            // 
            resources.ApplyResources(this.ucRepeatMonthDays1, "ucRepeatMonthDays1");
            this.ucRepeatMonthDays1.Name = "ucRepeatMonthDays1";
            // 
            // ucRepeatMonth
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucRepeatMonthDays1);
            this.Controls.Add(this.ucRepeatMonthDay1);
            this.Controls.Add(this.rDays);
            this.Controls.Add(this.rDay);
            this.Controls.Add(this.lEveryMonth);
            this.Controls.Add(this.lEvery);
            this.Controls.Add(this.nudEvery);
            this.Name = "ucRepeatMonth";
            ((System.ComponentModel.ISupportInitialize)(this.nudEvery)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lEveryMonth;
        private System.Windows.Forms.Label lEvery;
        private System.Windows.Forms.NumericUpDown nudEvery;
        private System.Windows.Forms.RadioButton rDay;
        private System.Windows.Forms.RadioButton rDays;
        private ucRepeatMonthDay ucRepeatMonthDay1;
        private ucRepeatMonthDays ucRepeatMonthDays1;
    }
}
