namespace TSLog21
{
    partial class RalroTorUpdater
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalroTorUpdater));
            this.lTitle1 = new System.Windows.Forms.Label();
            this.lInfo = new System.Windows.Forms.Label();
            this.lUser = new System.Windows.Forms.Label();
            this.lTitle2 = new System.Windows.Forms.Label();
            this.lPassword = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.bUpdate = new System.Windows.Forms.Button();
            this.lResult = new System.Windows.Forms.Label();
            this.bCancel = new System.Windows.Forms.Button();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // lTitle1
            // 
            resources.ApplyResources(this.lTitle1, "lTitle1");
            this.lTitle1.Name = "lTitle1";
            // 
            // lInfo
            // 
            resources.ApplyResources(this.lInfo, "lInfo");
            this.lInfo.Name = "lInfo";
            // 
            // lUser
            // 
            resources.ApplyResources(this.lUser, "lUser");
            this.lUser.Name = "lUser";
            // 
            // lTitle2
            // 
            resources.ApplyResources(this.lTitle2, "lTitle2");
            this.lTitle2.Name = "lTitle2";
            // 
            // lPassword
            // 
            resources.ApplyResources(this.lPassword, "lPassword");
            this.lPassword.Name = "lPassword";
            // 
            // tbUser
            // 
            resources.ApplyResources(this.tbUser, "tbUser");
            this.tbUser.Name = "tbUser";
            // 
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.tbPassword.Name = "tbPassword";
            // 
            // bUpdate
            // 
            this.bUpdate.BackColor = System.Drawing.Color.LimeGreen;
            resources.ApplyResources(this.bUpdate, "bUpdate");
            this.bUpdate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.bUpdate.Name = "bUpdate";
            this.bUpdate.UseVisualStyleBackColor = false;
            this.bUpdate.Click += new System.EventHandler(this.bUpdate_Click);
            // 
            // lResult
            // 
            resources.ApplyResources(this.lResult, "lResult");
            this.lResult.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lResult.Name = "lResult";
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // RalroTorUpdater
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.lResult);
            this.Controls.Add(this.bUpdate);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.lPassword);
            this.Controls.Add(this.lUser);
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.lTitle2);
            this.Controls.Add(this.lTitle1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RalroTorUpdater";
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lTitle1;
        private System.Windows.Forms.Label lInfo;
        private System.Windows.Forms.Label lUser;
        private System.Windows.Forms.Label lTitle2;
        private System.Windows.Forms.Label lPassword;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Button bUpdate;
        private System.Windows.Forms.Label lResult;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.ErrorProvider epError;
    }
}
