using System.Windows.Forms;

namespace RalroTor
{
    partial class ucRepeatDay
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepeatDay));
            this.nudEvery = new System.Windows.Forms.NumericUpDown();
            this.lEvery = new System.Windows.Forms.Label();
            this.lEveryDay = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudEvery)).BeginInit();
            this.SuspendLayout();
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
            // lEvery
            // 
            resources.ApplyResources(this.lEvery, "lEvery");
            this.lEvery.Name = "lEvery";
            // 
            // lEveryDay
            // 
            resources.ApplyResources(this.lEveryDay, "lEveryDay");
            this.lEveryDay.Name = "lEveryDay";
            // 
            // ucRepeatDay
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lEveryDay);
            this.Controls.Add(this.lEvery);
            this.Controls.Add(this.nudEvery);
            this.Name = "ucRepeatDay";
            ((System.ComponentModel.ISupportInitialize)(this.nudEvery)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NumericUpDown nudEvery;
        private Label lEvery;
        private Label lEveryDay;
    }
}
