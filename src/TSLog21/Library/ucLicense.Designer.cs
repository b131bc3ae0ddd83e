namespace TSLog21.Library {
    partial class ucLicense {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLicense));
            this.lIssuedOn = new System.Windows.Forms.Label();
            this.tbIssuedOn = new System.Windows.Forms.TextBox();
            this.tbGateway = new System.Windows.Forms.TextBox();
            this.lGateway = new System.Windows.Forms.Label();
            this.tbUsers = new System.Windows.Forms.TextBox();
            this.lUsers = new System.Windows.Forms.Label();
            this.tbExpiry = new System.Windows.Forms.TextBox();
            this.lExpiry = new System.Windows.Forms.Label();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.lKey = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lIssuedOn
            // 
            resources.ApplyResources(this.lIssuedOn, "lIssuedOn");
            this.lIssuedOn.Name = "lIssuedOn";
            // 
            // tbIssuedOn
            // 
            resources.ApplyResources(this.tbIssuedOn, "tbIssuedOn");
            this.tbIssuedOn.Name = "tbIssuedOn";
            this.tbIssuedOn.ReadOnly = true;
            // 
            // tbGateway
            // 
            resources.ApplyResources(this.tbGateway, "tbGateway");
            this.tbGateway.Name = "tbGateway";
            this.tbGateway.ReadOnly = true;
            // 
            // lGateway
            // 
            resources.ApplyResources(this.lGateway, "lGateway");
            this.lGateway.Name = "lGateway";
            // 
            // tbUsers
            // 
            resources.ApplyResources(this.tbUsers, "tbUsers");
            this.tbUsers.Name = "tbUsers";
            this.tbUsers.ReadOnly = true;
            // 
            // lUsers
            // 
            resources.ApplyResources(this.lUsers, "lUsers");
            this.lUsers.Name = "lUsers";
            // 
            // tbExpiry
            // 
            resources.ApplyResources(this.tbExpiry, "tbExpiry");
            this.tbExpiry.Name = "tbExpiry";
            this.tbExpiry.ReadOnly = true;
            // 
            // lExpiry
            // 
            resources.ApplyResources(this.lExpiry, "lExpiry");
            this.lExpiry.Name = "lExpiry";
            // 
            // tbKey
            // 
            resources.ApplyResources(this.tbKey, "tbKey");
            this.tbKey.Name = "tbKey";
            this.tbKey.ReadOnly = true;
            // 
            // lKey
            // 
            resources.ApplyResources(this.lKey, "lKey");
            this.lKey.Name = "lKey";
            // 
            // ucLicense
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbKey);
            this.Controls.Add(this.lKey);
            this.Controls.Add(this.tbExpiry);
            this.Controls.Add(this.lExpiry);
            this.Controls.Add(this.tbUsers);
            this.Controls.Add(this.lUsers);
            this.Controls.Add(this.tbGateway);
            this.Controls.Add(this.lGateway);
            this.Controls.Add(this.tbIssuedOn);
            this.Controls.Add(this.lIssuedOn);
            this.Name = "ucLicense";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lIssuedOn;
        private System.Windows.Forms.TextBox tbIssuedOn;
        private System.Windows.Forms.TextBox tbGateway;
        private System.Windows.Forms.Label lGateway;
        private System.Windows.Forms.TextBox tbUsers;
        private System.Windows.Forms.Label lUsers;
        private System.Windows.Forms.TextBox tbExpiry;
        private System.Windows.Forms.Label lExpiry;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.Label lKey;
    }
}
