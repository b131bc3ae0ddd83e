namespace RalroTor
{
    partial class ucRepeatWeek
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepeatWeek));
            this.lEveryDay = new System.Windows.Forms.Label();
            this.lEvery = new System.Windows.Forms.Label();
            this.nudEvery = new System.Windows.Forms.NumericUpDown();
            this.lOn = new System.Windows.Forms.Label();
            this.cSunday = new System.Windows.Forms.CheckBox();
            this.cMonday = new System.Windows.Forms.CheckBox();
            this.cTuesday = new System.Windows.Forms.CheckBox();
            this.cWednesday = new System.Windows.Forms.CheckBox();
            this.cThursday = new System.Windows.Forms.CheckBox();
            this.cFriday = new System.Windows.Forms.CheckBox();
            this.cSaturday = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudEvery)).BeginInit();
            this.SuspendLayout();
            // 
            // lEveryDay
            // 
            resources.ApplyResources(this.lEveryDay, "lEveryDay");
            this.lEveryDay.Name = "lEveryDay";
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
            // lOn
            // 
            resources.ApplyResources(this.lOn, "lOn");
            this.lOn.Name = "lOn";
            // 
            // cSunday
            // 
            resources.ApplyResources(this.cSunday, "cSunday");
            this.cSunday.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cSunday.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.cSunday.Name = "cSunday";
            this.cSunday.UseVisualStyleBackColor = true;
            this.cSunday.CheckedChanged += new System.EventHandler(this.cSunday_CheckedChanged);
            // 
            // cMonday
            // 
            resources.ApplyResources(this.cMonday, "cMonday");
            this.cMonday.Checked = true;
            this.cMonday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cMonday.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cMonday.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.cMonday.Name = "cMonday";
            this.cMonday.UseVisualStyleBackColor = true;
            this.cMonday.CheckedChanged += new System.EventHandler(this.cSunday_CheckedChanged);
            // 
            // cTuesday
            // 
            resources.ApplyResources(this.cTuesday, "cTuesday");
            this.cTuesday.Checked = true;
            this.cTuesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cTuesday.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cTuesday.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.cTuesday.Name = "cTuesday";
            this.cTuesday.UseVisualStyleBackColor = true;
            this.cTuesday.CheckedChanged += new System.EventHandler(this.cSunday_CheckedChanged);
            // 
            // cWednesday
            // 
            resources.ApplyResources(this.cWednesday, "cWednesday");
            this.cWednesday.Checked = true;
            this.cWednesday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cWednesday.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cWednesday.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.cWednesday.Name = "cWednesday";
            this.cWednesday.UseVisualStyleBackColor = true;
            this.cWednesday.CheckedChanged += new System.EventHandler(this.cSunday_CheckedChanged);
            // 
            // cThursday
            // 
            resources.ApplyResources(this.cThursday, "cThursday");
            this.cThursday.Checked = true;
            this.cThursday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cThursday.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cThursday.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.cThursday.Name = "cThursday";
            this.cThursday.UseVisualStyleBackColor = true;
            this.cThursday.CheckedChanged += new System.EventHandler(this.cSunday_CheckedChanged);
            // 
            // cFriday
            // 
            resources.ApplyResources(this.cFriday, "cFriday");
            this.cFriday.Checked = true;
            this.cFriday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cFriday.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cFriday.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.cFriday.Name = "cFriday";
            this.cFriday.UseVisualStyleBackColor = true;
            this.cFriday.CheckedChanged += new System.EventHandler(this.cSunday_CheckedChanged);
            // 
            // cSaturday
            // 
            resources.ApplyResources(this.cSaturday, "cSaturday");
            this.cSaturday.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cSaturday.FlatAppearance.CheckedBackColor = System.Drawing.Color.SkyBlue;
            this.cSaturday.Name = "cSaturday";
            this.cSaturday.UseVisualStyleBackColor = true;
            this.cSaturday.CheckedChanged += new System.EventHandler(this.cSunday_CheckedChanged);
            // 
            // ucRepeatWeek
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cSaturday);
            this.Controls.Add(this.cFriday);
            this.Controls.Add(this.cThursday);
            this.Controls.Add(this.cWednesday);
            this.Controls.Add(this.cTuesday);
            this.Controls.Add(this.cMonday);
            this.Controls.Add(this.cSunday);
            this.Controls.Add(this.lOn);
            this.Controls.Add(this.lEveryDay);
            this.Controls.Add(this.lEvery);
            this.Controls.Add(this.nudEvery);
            this.Name = "ucRepeatWeek";
            ((System.ComponentModel.ISupportInitialize)(this.nudEvery)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lEveryDay;
        private System.Windows.Forms.Label lEvery;
        private System.Windows.Forms.NumericUpDown nudEvery;
        private System.Windows.Forms.Label lOn;
        private System.Windows.Forms.CheckBox cSunday;
        private System.Windows.Forms.CheckBox cMonday;
        private System.Windows.Forms.CheckBox cTuesday;
        private System.Windows.Forms.CheckBox cWednesday;
        private System.Windows.Forms.CheckBox cThursday;
        private System.Windows.Forms.CheckBox cFriday;
        private System.Windows.Forms.CheckBox cSaturday;
    }
}
