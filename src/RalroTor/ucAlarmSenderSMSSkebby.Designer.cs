namespace RalroTor
{
    partial class ucAlarmSenderSMSSkebby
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
            this.components = new System.ComponentModel.Container();
            this.lUser = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.lPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lFrom = new System.Windows.Forms.Label();
            this.tbFrom = new System.Windows.Forms.TextBox();
            this.lQuality = new System.Windows.Forms.Label();
            this.cbQuality = new System.Windows.Forms.ComboBox();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // lUser
            // 
            this.lUser.AutoSize = true;
            this.lUser.Location = new System.Drawing.Point(3, 9);
            this.lUser.Name = "lUser";
            this.lUser.Size = new System.Drawing.Size(29, 13);
            this.lUser.TabIndex = 0;
            this.lUser.Text = "User";
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(110, 6);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(220, 20);
            this.tbUser.TabIndex = 1;
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new System.Drawing.Point(3, 35);
            this.lPassword.Name = "lPassword";
            this.lPassword.Size = new System.Drawing.Size(53, 13);
            this.lPassword.TabIndex = 2;
            this.lPassword.Text = "Password";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(110, 32);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(220, 20);
            this.tbPassword.TabIndex = 3;
            // 
            // lFrom
            // 
            this.lFrom.AutoSize = true;
            this.lFrom.Location = new System.Drawing.Point(3, 61);
            this.lFrom.Name = "lFrom";
            this.lFrom.Size = new System.Drawing.Size(41, 13);
            this.lFrom.TabIndex = 4;
            this.lFrom.Text = "Sender";
            // 
            // tbFrom
            // 
            this.tbFrom.Location = new System.Drawing.Point(110, 58);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(220, 20);
            this.tbFrom.TabIndex = 5;
            // 
            // lQuality
            // 
            this.lQuality.AutoSize = true;
            this.lQuality.Location = new System.Drawing.Point(3, 87);
            this.lQuality.Name = "lQuality";
            this.lQuality.Size = new System.Drawing.Size(39, 13);
            this.lQuality.TabIndex = 6;
            this.lQuality.Text = "Quality";
            // 
            // cbQuality
            // 
            this.cbQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQuality.FormattingEnabled = true;
            this.cbQuality.Location = new System.Drawing.Point(110, 84);
            this.cbQuality.Name = "cbQuality";
            this.cbQuality.Size = new System.Drawing.Size(220, 21);
            this.cbQuality.TabIndex = 7;
            this.cbQuality.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cbQuality_Format);
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // ucAlarmSenderSMSSkebby
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lUser);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.lPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lFrom);
            this.Controls.Add(this.tbFrom);
            this.Controls.Add(this.lQuality);
            this.Controls.Add(this.cbQuality);
            this.Name = "ucAlarmSenderSMSSkebby";
            this.Size = new System.Drawing.Size(360, 112);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lUser;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Label lPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lFrom;
        private System.Windows.Forms.TextBox tbFrom;
        private System.Windows.Forms.Label lQuality;
        private System.Windows.Forms.ComboBox cbQuality;
        private System.Windows.Forms.ErrorProvider epError;
    }
}
