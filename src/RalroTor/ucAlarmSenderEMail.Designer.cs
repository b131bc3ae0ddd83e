namespace RalroTor
{
    partial class ucAlarmSenderEMail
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
            this.lSmtp = new System.Windows.Forms.Label();
            this.tbSmtp = new System.Windows.Forms.TextBox();
            this.lFrom = new System.Windows.Forms.Label();
            this.tbFrom = new System.Windows.Forms.TextBox();
            this.lUser = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.lPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.cbUseSSL = new System.Windows.Forms.CheckBox();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // lSmtp
            // 
            this.lSmtp.AutoSize = true;
            this.lSmtp.Location = new System.Drawing.Point(3, 9);
            this.lSmtp.Name = "lSmtp";
            this.lSmtp.Size = new System.Drawing.Size(70, 13);
            this.lSmtp.TabIndex = 0;
            this.lSmtp.Text = "SMTP server";
            // 
            // tbSmtp
            // 
            this.tbSmtp.Location = new System.Drawing.Point(110, 6);
            this.tbSmtp.Name = "tbSmtp";
            this.tbSmtp.Size = new System.Drawing.Size(220, 20);
            this.tbSmtp.TabIndex = 1;
            // 
            // lFrom
            // 
            this.lFrom.AutoSize = true;
            this.lFrom.Location = new System.Drawing.Point(3, 35);
            this.lFrom.Name = "lFrom";
            this.lFrom.Size = new System.Drawing.Size(41, 13);
            this.lFrom.TabIndex = 2;
            this.lFrom.Text = "Sender";
            // 
            // tbFrom
            // 
            this.tbFrom.Location = new System.Drawing.Point(110, 32);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(220, 20);
            this.tbFrom.TabIndex = 3;
            // 
            // lUser
            // 
            this.lUser.AutoSize = true;
            this.lUser.Location = new System.Drawing.Point(3, 61);
            this.lUser.Name = "lUser";
            this.lUser.Size = new System.Drawing.Size(29, 13);
            this.lUser.TabIndex = 4;
            this.lUser.Text = "User";
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(110, 58);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(220, 20);
            this.tbUser.TabIndex = 5;
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new System.Drawing.Point(3, 87);
            this.lPassword.Name = "lPassword";
            this.lPassword.Size = new System.Drawing.Size(53, 13);
            this.lPassword.TabIndex = 6;
            this.lPassword.Text = "Password";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(110, 84);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(220, 20);
            this.tbPassword.TabIndex = 7;
            // 
            // cbUseSSL
            // 
            this.cbUseSSL.AutoSize = true;
            this.cbUseSSL.Location = new System.Drawing.Point(110, 110);
            this.cbUseSSL.Name = "cbUseSSL";
            this.cbUseSSL.Size = new System.Drawing.Size(68, 17);
            this.cbUseSSL.TabIndex = 8;
            this.cbUseSSL.Text = "Use SSL";
            this.cbUseSSL.UseVisualStyleBackColor = true;
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // ucAlarmSenderEMail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lSmtp);
            this.Controls.Add(this.tbSmtp);
            this.Controls.Add(this.lFrom);
            this.Controls.Add(this.tbFrom);
            this.Controls.Add(this.lUser);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.lPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.cbUseSSL);
            this.Name = "ucAlarmSenderEMail";
            this.Size = new System.Drawing.Size(360, 134);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lSmtp;
        private System.Windows.Forms.TextBox tbSmtp;
        private System.Windows.Forms.Label lFrom;
        private System.Windows.Forms.TextBox tbFrom;
        private System.Windows.Forms.Label lUser;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Label lPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.CheckBox cbUseSSL;
        private System.Windows.Forms.ErrorProvider epError;
    }
}
