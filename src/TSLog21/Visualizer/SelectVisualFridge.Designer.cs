namespace TSLog21.Visualizer
{
    partial class SelectVisualFridge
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lBranches = new System.Windows.Forms.Label();
            this.lbBranches = new System.Windows.Forms.ListBox();
            this.lFridges = new System.Windows.Forms.Label();
            this.lbFridges = new System.Windows.Forms.ListBox();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lBranches
            //
            this.lBranches.AutoSize = true;
            this.lBranches.Location = new System.Drawing.Point(12, 9);
            this.lBranches.Name = "lBranches";
            this.lBranches.Size = new System.Drawing.Size(36, 13);
            this.lBranches.TabIndex = 0;
            this.lBranches.Text = "Group";
            //
            // lbBranches
            //
            this.lbBranches.FormattingEnabled = true;
            this.lbBranches.IntegralHeight = false;
            this.lbBranches.Location = new System.Drawing.Point(12, 25);
            this.lbBranches.Name = "lbBranches";
            this.lbBranches.Size = new System.Drawing.Size(180, 220);
            this.lbBranches.TabIndex = 1;
            this.lbBranches.SelectedIndexChanged += new System.EventHandler(this.lbBranches_SelectedIndexChanged);
            //
            // lFridges
            //
            this.lFridges.AutoSize = true;
            this.lFridges.Location = new System.Drawing.Point(204, 9);
            this.lFridges.Name = "lFridges";
            this.lFridges.Size = new System.Drawing.Size(40, 13);
            this.lFridges.TabIndex = 2;
            this.lFridges.Text = "Sensor";
            //
            // lbFridges
            //
            this.lbFridges.FormattingEnabled = true;
            this.lbFridges.IntegralHeight = false;
            this.lbFridges.Location = new System.Drawing.Point(204, 25);
            this.lbFridges.Name = "lbFridges";
            this.lbFridges.Size = new System.Drawing.Size(180, 220);
            this.lbFridges.TabIndex = 3;
            this.lbFridges.SelectedIndexChanged += new System.EventHandler(this.lbFridges_SelectedIndexChanged);
            this.lbFridges.DoubleClick += new System.EventHandler(this.lbFridges_DoubleClick);
            //
            // bOk
            //
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOk.Location = new System.Drawing.Point(228, 255);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 4;
            this.bOk.Text = "OK";
            this.bOk.UseVisualStyleBackColor = true;
            //
            // bCancel
            //
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(309, 255);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            //
            // SelectVisualFridge
            //
            this.AcceptButton = this.bOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(396, 290);
            this.Controls.Add(this.lBranches);
            this.Controls.Add(this.lbBranches);
            this.Controls.Add(this.lFridges);
            this.Controls.Add(this.lbFridges);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectVisualFridge";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add sensor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ListBox lbBranches;
        public System.Windows.Forms.ListBox lbFridges;
        private System.Windows.Forms.Label lBranches;
        private System.Windows.Forms.Label lFridges;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;
    }
}
