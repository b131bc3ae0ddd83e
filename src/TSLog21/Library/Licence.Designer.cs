namespace TSLog21.Library {
    partial class Licence {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Licence));
            this.bCancel = new System.Windows.Forms.Button();
            this.lGateway = new System.Windows.Forms.Label();
            this.tbGateway = new System.Windows.Forms.TextBox();
            this.lUsers = new System.Windows.Forms.Label();
            this.nudUsers = new System.Windows.Forms.NumericUpDown();
            this.cExpiry = new System.Windows.Forms.CheckBox();
            this.dtpExpiry = new System.Windows.Forms.DateTimePicker();
            this.lCode = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.bSet = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // lGateway
            // 
            resources.ApplyResources(this.lGateway, "lGateway");
            this.lGateway.Name = "lGateway";
            // 
            // tbGateway
            // 
            resources.ApplyResources(this.tbGateway, "tbGateway");
            this.tbGateway.Name = "tbGateway";
            // 
            // lUsers
            // 
            resources.ApplyResources(this.lUsers, "lUsers");
            this.lUsers.Name = "lUsers";
            // 
            // nudUsers
            // 
            resources.ApplyResources(this.nudUsers, "nudUsers");
            this.nudUsers.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudUsers.Name = "nudUsers";
            // 
            // cExpiry
            // 
            resources.ApplyResources(this.cExpiry, "cExpiry");
            this.cExpiry.Name = "cExpiry";
            this.cExpiry.UseVisualStyleBackColor = true;
            // 
            // dtpExpiry
            // 
            resources.ApplyResources(this.dtpExpiry, "dtpExpiry");
            this.dtpExpiry.Name = "dtpExpiry";
            // 
            // lCode
            // 
            resources.ApplyResources(this.lCode, "lCode");
            this.lCode.Name = "lCode";
            // 
            // tbCode
            // 
            resources.ApplyResources(this.tbCode, "tbCode");
            this.tbCode.Name = "tbCode";
            // 
            // bSet
            // 
            resources.ApplyResources(this.bSet, "bSet");
            this.bSet.Name = "bSet";
            this.bSet.UseVisualStyleBackColor = true;
            this.bSet.Click += new System.EventHandler(this.bSet_Click);
            // 
            // Licence
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ControlBox = false;
            this.Controls.Add(this.bSet);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.lCode);
            this.Controls.Add(this.dtpExpiry);
            this.Controls.Add(this.cExpiry);
            this.Controls.Add(this.nudUsers);
            this.Controls.Add(this.lUsers);
            this.Controls.Add(this.tbGateway);
            this.Controls.Add(this.lGateway);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Licence";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Licence_FormClosing);
            this.Load += new System.EventHandler(this.Licence_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Label lGateway;
        private System.Windows.Forms.TextBox tbGateway;
        private System.Windows.Forms.Label lUsers;
        private System.Windows.Forms.NumericUpDown nudUsers;
        private System.Windows.Forms.CheckBox cExpiry;
        private System.Windows.Forms.DateTimePicker dtpExpiry;
        private System.Windows.Forms.Label lCode;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Button bSet;


    }
}
