
namespace RalroTor
{
    partial class ucRepeat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepeat));
            this.gbRepeat = new System.Windows.Forms.GroupBox();
            this.pRepeat = new System.Windows.Forms.Panel();
            this.cbRepeatMode = new System.Windows.Forms.ComboBox();
            this.lRepeatMode = new System.Windows.Forms.Label();
            this.gbEnd = new System.Windows.Forms.GroupBox();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.rEnd = new System.Windows.Forms.RadioButton();
            this.rEndNone = new System.Windows.Forms.RadioButton();
            this.mcPreview = new System.Windows.Forms.MonthCalendar();
            this.gbPreview = new System.Windows.Forms.GroupBox();
            this.gbRepeat.SuspendLayout();
            this.gbEnd.SuspendLayout();
            this.gbPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbRepeat
            // 
            this.gbRepeat.Controls.Add(this.pRepeat);
            this.gbRepeat.Controls.Add(this.cbRepeatMode);
            this.gbRepeat.Controls.Add(this.lRepeatMode);
            resources.ApplyResources(this.gbRepeat, "gbRepeat");
            this.gbRepeat.Name = "gbRepeat";
            this.gbRepeat.TabStop = false;
            // 
            // pRepeat
            // 
            resources.ApplyResources(this.pRepeat, "pRepeat");
            this.pRepeat.Name = "pRepeat";
            // 
            // cbRepeatMode
            // 
            resources.ApplyResources(this.cbRepeatMode, "cbRepeatMode");
            this.cbRepeatMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRepeatMode.FormattingEnabled = true;
            this.cbRepeatMode.Items.AddRange(new object[] {
            resources.GetString("cbRepeatMode.Items"),
            resources.GetString("cbRepeatMode.Items1"),
            resources.GetString("cbRepeatMode.Items2"),
            resources.GetString("cbRepeatMode.Items3")});
            this.cbRepeatMode.Name = "cbRepeatMode";
            this.cbRepeatMode.SelectedIndexChanged += new System.EventHandler(this.cbRepeatMode_SelectedIndexChanged);
            // 
            // lRepeatMode
            // 
            resources.ApplyResources(this.lRepeatMode, "lRepeatMode");
            this.lRepeatMode.Name = "lRepeatMode";
            // 
            // gbEnd
            // 
            this.gbEnd.Controls.Add(this.dtpEnd);
            this.gbEnd.Controls.Add(this.rEnd);
            this.gbEnd.Controls.Add(this.rEndNone);
            resources.ApplyResources(this.gbEnd, "gbEnd");
            this.gbEnd.Name = "gbEnd";
            this.gbEnd.TabStop = false;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dtpEnd, "dtpEnd");
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // rEnd
            // 
            resources.ApplyResources(this.rEnd, "rEnd");
            this.rEnd.Name = "rEnd";
            this.rEnd.UseVisualStyleBackColor = true;
            this.rEnd.CheckedChanged += new System.EventHandler(this.rEndNone_CheckedChanged);
            // 
            // rEndNone
            // 
            resources.ApplyResources(this.rEndNone, "rEndNone");
            this.rEndNone.Checked = true;
            this.rEndNone.Name = "rEndNone";
            this.rEndNone.TabStop = true;
            this.rEndNone.UseVisualStyleBackColor = true;
            this.rEndNone.CheckedChanged += new System.EventHandler(this.rEndNone_CheckedChanged);
            // 
            // mcPreview
            // 
            resources.ApplyResources(this.mcPreview, "mcPreview");
            this.mcPreview.Name = "mcPreview";
            this.mcPreview.ShowToday = false;
            this.mcPreview.ShowTodayCircle = false;
            // 
            // gbPreview
            // 
            this.gbPreview.Controls.Add(this.mcPreview);
            resources.ApplyResources(this.gbPreview, "gbPreview");
            this.gbPreview.Name = "gbPreview";
            this.gbPreview.TabStop = false;
            // 
            // ucRepeat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbPreview);
            this.Controls.Add(this.gbEnd);
            this.Controls.Add(this.gbRepeat);
            this.Name = "ucRepeat";
            this.gbRepeat.ResumeLayout(false);
            this.gbRepeat.PerformLayout();
            this.gbEnd.ResumeLayout(false);
            this.gbEnd.PerformLayout();
            this.gbPreview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbRepeat;
        private System.Windows.Forms.ComboBox cbRepeatMode;
        private System.Windows.Forms.Label lRepeatMode;
        private System.Windows.Forms.GroupBox gbEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.RadioButton rEnd;
        private System.Windows.Forms.RadioButton rEndNone;
        private System.Windows.Forms.Panel pRepeat;
        private System.Windows.Forms.MonthCalendar mcPreview;
        private System.Windows.Forms.GroupBox gbPreview;
    }
}
