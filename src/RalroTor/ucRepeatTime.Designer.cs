using System.Windows.Forms;

namespace RalroTor
{
    partial class ucRepeatTime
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
            this.lRanges = new System.Windows.Forms.Label();
            this.lbRanges = new System.Windows.Forms.ListBox();
            this.lFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.bAdd = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lRanges
            // 
            this.lRanges.AutoSize = true;
            this.lRanges.Location = new System.Drawing.Point(3, 3);
            this.lRanges.Name = "lRanges";
            this.lRanges.Size = new System.Drawing.Size(95, 13);
            this.lRanges.TabIndex = 0;
            this.lRanges.Text = "Daily time ranges";
            // 
            // lbRanges
            // 
            this.lbRanges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRanges.FormattingEnabled = true;
            this.lbRanges.IntegralHeight = false;
            this.lbRanges.Location = new System.Drawing.Point(6, 20);
            this.lbRanges.Name = "lbRanges";
            this.lbRanges.Size = new System.Drawing.Size(118, 117);
            this.lbRanges.TabIndex = 1;
            this.lbRanges.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lbRanges_Format);
            // 
            // lFrom
            // 
            this.lFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lFrom.AutoSize = true;
            this.lFrom.Location = new System.Drawing.Point(130, 20);
            this.lFrom.Name = "lFrom";
            this.lFrom.Size = new System.Drawing.Size(30, 13);
            this.lFrom.TabIndex = 2;
            this.lFrom.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFrom.CustomFormat = "HH:mm";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(130, 36);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.ShowUpDown = true;
            this.dtpFrom.Size = new System.Drawing.Size(64, 20);
            this.dtpFrom.TabIndex = 3;
            // 
            // lTo
            // 
            this.lTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lTo.AutoSize = true;
            this.lTo.Location = new System.Drawing.Point(130, 60);
            this.lTo.Name = "lTo";
            this.lTo.Size = new System.Drawing.Size(20, 13);
            this.lTo.TabIndex = 4;
            this.lTo.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTo.CustomFormat = "HH:mm";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(130, 76);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.ShowUpDown = true;
            this.dtpTo.Size = new System.Drawing.Size(64, 20);
            this.dtpTo.TabIndex = 5;
            // 
            // bAdd
            // 
            this.bAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAdd.Location = new System.Drawing.Point(130, 102);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(64, 23);
            this.bAdd.TabIndex = 6;
            this.bAdd.Text = "Add";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // bRemove
            // 
            this.bRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bRemove.Location = new System.Drawing.Point(130, 131);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new System.Drawing.Size(64, 23);
            this.bRemove.TabIndex = 7;
            this.bRemove.Text = "Remove";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // ucRepeatTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lRanges);
            this.Controls.Add(this.lbRanges);
            this.Controls.Add(this.lFrom);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lTo);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.bAdd);
            this.Controls.Add(this.bRemove);
            this.Name = "ucRepeatTime";
            this.Size = new System.Drawing.Size(200, 160);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lRanges;
        private ListBox lbRanges;
        private Label lFrom;
        private DateTimePicker dtpFrom;
        private Label lTo;
        private DateTimePicker dtpTo;
        private Button bAdd;
        private Button bRemove;
    }
}
