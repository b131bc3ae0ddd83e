namespace RalroTor
{
    partial class ucRepeatYear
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepeatYear));
            this.lEveryYear = new System.Windows.Forms.Label();
            this.lEvery = new System.Windows.Forms.Label();
            this.nudEvery = new System.Windows.Forms.NumericUpDown();
            this.rDate = new System.Windows.Forms.RadioButton();
            this.rDay = new System.Windows.Forms.RadioButton();
            this.ucRepeatYearDate1 = new RalroTor.ucRepeatYearDate();
            this.ucRepeatYearDay1 = new RalroTor.ucRepeatYearDay();
            ((System.ComponentModel.ISupportInitialize)(this.nudEvery)).BeginInit();
            this.SuspendLayout();
            // 
            // lEveryYear
            // 
            resources.ApplyResources(this.lEveryYear, "lEveryYear");
            this.lEveryYear.Name = "lEveryYear";
            // 
            // lEvery
            // 
            resources.ApplyResources(this.lEvery, "lEvery");
            this.lEvery.Name = "lEvery";
            // 
            // nudEvery
            // 
            resources.ApplyResources(this.nudEvery, "nudEvery");
            this.nudEvery.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudEvery.Name = "nudEvery";
            this.nudEvery.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudEvery.ValueChanged += new System.EventHandler(this.nudEvery_ValueChanged);
            // 
            // rDate
            // 
            resources.ApplyResources(this.rDate, "rDate");
            this.rDate.Name = "rDate";
            this.rDate.TabStop = true;
            this.rDate.UseVisualStyleBackColor = true;
            this.rDate.CheckedChanged += new System.EventHandler(this.rDate_CheckedChanged);
            // 
            // rDay
            // 
            resources.ApplyResources(this.rDay, "rDay");
            this.rDay.Name = "rDay";
            this.rDay.TabStop = true;
            this.rDay.UseVisualStyleBackColor = true;
            this.rDay.CheckedChanged += new System.EventHandler(this.rDate_CheckedChanged);
            // 
            // ucRepeatYearDate1
            // 
            resources.ApplyResources(this.ucRepeatYearDate1, "ucRepeatYearDate1");
            this.ucRepeatYearDate1.Name = "ucRepeatYearDate1";
            // 
            // ucRepeatYearDay1
            // 
            resources.ApplyResources(this.ucRepeatYearDay1, "ucRepeatYearDay1");
            this.ucRepeatYearDay1.Name = "ucRepeatYearDay1";
            // 
            // ucRepeatYear
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucRepeatYearDay1);
            this.Controls.Add(this.ucRepeatYearDate1);
            this.Controls.Add(this.rDay);
            this.Controls.Add(this.rDate);
            this.Controls.Add(this.lEveryYear);
            this.Controls.Add(this.lEvery);
            this.Controls.Add(this.nudEvery);
            this.Name = "ucRepeatYear";
            ((System.ComponentModel.ISupportInitialize)(this.nudEvery)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lEveryYear;
        private System.Windows.Forms.Label lEvery;
        private System.Windows.Forms.NumericUpDown nudEvery;
        private System.Windows.Forms.RadioButton rDate;
        private System.Windows.Forms.RadioButton rDay;
        private ucRepeatYearDate ucRepeatYearDate1;
        private ucRepeatYearDay ucRepeatYearDay1;
    }
}
