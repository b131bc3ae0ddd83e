/*
 * Dialog that sets a new password and expiry date on a USER. The constructor limits the expiry
 * picker to between one and ninety days ahead. It enables the old-password box only when the user
 * already has a password. bOk_Click runs its checks in order, marks the first failing box with
 * epError and returns, leaving the dialog open. Only when all checks pass does it update the user
 * and report OK.
 */
using System;
using System.Windows.Forms;

namespace TSLog21
{
    public class PasswordChange : Form
    {
        private TSLog21Data.USER user;

        public PasswordChange(TSLog21Data.USER user)
        {
            InitializeComponent();
            this.user = user;
            // Both bounds come from the current time, so the default expiry is exactly 90 days
            // from opening, time of day included.
            this.dtpExpiry.MinDate = DateTime.Now.AddDays(1);
            this.dtpExpiry.MaxDate = DateTime.Now.AddDays(90);
            this.dtpExpiry.Value = dtpExpiry.MaxDate;
            this.tbOldPassword.Enabled = (user.Password != null && !string.Empty.Equals(user.Password));
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            epError.Clear();
            // Same test as in the constructor, so a user with a null or empty password is not
            // asked for the old one.
            if (user.Password != null && !string.Empty.Equals(user.Password))
            {
                if (!user.CheckPassword(this.tbOldPassword.Text))
                {
                    epError.SetError(this.tbOldPassword, "Wrong password");
                    return;
                }
            }
            // PasswordEnforcement returns an empty string for an acceptable password and an error
            // message otherwise, which is shown on the first new-password box.
            string PwErrorMsg = TSLog21Data.USER.PasswordEnforcement(this.tbPassword1.Text);
            if (!string.Empty.Equals(PwErrorMsg))
            {
                epError.SetError(tbPassword1, PwErrorMsg);
                return;
            }
            // Rejects reuse of the current password. Because this runs before the confirmation
            // check, this message wins even when the two boxes also differ.
            if (user.CheckPassword(this.tbPassword1.Text))
            {
                epError.SetError(tbPassword1, "New password must be different from current one");
                return;
            }
            if (!this.tbPassword1.Text.Equals(tbPassword2.Text))
            {
                epError.SetError(tbPassword2, "New password does not match");
                return;
            }
            // Password respect enforcement and match
            user.Password = TSLog21Data.USER.HashPassword(this.tbPassword1.Text);
            // Setting DialogResult on a modal form closes it, and the caller gets OK with the
            // modified user.
            user.Expiry = dtpExpiry.Value;
            this.DialogResult = DialogResult.OK;
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordChange));
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.lTitle = new System.Windows.Forms.Label();
            this.lPassword1 = new System.Windows.Forms.Label();
            this.tbPassword1 = new System.Windows.Forms.TextBox();
            this.tbPassword2 = new System.Windows.Forms.TextBox();
            this.lPassword2 = new System.Windows.Forms.Label();
            this.lExpiry = new System.Windows.Forms.Label();
            this.dtpExpiry = new System.Windows.Forms.DateTimePicker();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbOldPassword = new System.Windows.Forms.TextBox();
            this.lOldPassword = new System.Windows.Forms.Label();
            this.tbPasswordHelp = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.epError.SetError(this.bOk, resources.GetString("bOk.Error"));
            this.epError.SetIconAlignment(this.bOk, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bOk.IconAlignment"))));
            this.epError.SetIconPadding(this.bOk, ((int)(resources.GetObject("bOk.IconPadding"))));
            this.bOk.Name = "bOk";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.epError.SetError(this.bCancel, resources.GetString("bCancel.Error"));
            this.epError.SetIconAlignment(this.bCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bCancel.IconAlignment"))));
            this.epError.SetIconPadding(this.bCancel, ((int)(resources.GetObject("bCancel.IconPadding"))));
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // lTitle
            // 
            resources.ApplyResources(this.lTitle, "lTitle");
            this.epError.SetError(this.lTitle, resources.GetString("lTitle.Error"));
            this.epError.SetIconAlignment(this.lTitle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lTitle.IconAlignment"))));
            this.epError.SetIconPadding(this.lTitle, ((int)(resources.GetObject("lTitle.IconPadding"))));
            this.lTitle.Name = "lTitle";
            // 
            // lPassword1
            // 
            resources.ApplyResources(this.lPassword1, "lPassword1");
            this.epError.SetError(this.lPassword1, resources.GetString("lPassword1.Error"));
            this.epError.SetIconAlignment(this.lPassword1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lPassword1.IconAlignment"))));
            this.epError.SetIconPadding(this.lPassword1, ((int)(resources.GetObject("lPassword1.IconPadding"))));
            this.lPassword1.Name = "lPassword1";
            // 
            // tbPassword1
            // 
            resources.ApplyResources(this.tbPassword1, "tbPassword1");
            this.epError.SetError(this.tbPassword1, resources.GetString("tbPassword1.Error"));
            this.epError.SetIconAlignment(this.tbPassword1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPassword1.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPassword1, ((int)(resources.GetObject("tbPassword1.IconPadding"))));
            this.tbPassword1.Name = "tbPassword1";
            // 
            // tbPassword2
            // 
            resources.ApplyResources(this.tbPassword2, "tbPassword2");
            this.epError.SetError(this.tbPassword2, resources.GetString("tbPassword2.Error"));
            this.epError.SetIconAlignment(this.tbPassword2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPassword2.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPassword2, ((int)(resources.GetObject("tbPassword2.IconPadding"))));
            this.tbPassword2.Name = "tbPassword2";
            // 
            // lPassword2
            // 
            resources.ApplyResources(this.lPassword2, "lPassword2");
            this.epError.SetError(this.lPassword2, resources.GetString("lPassword2.Error"));
            this.epError.SetIconAlignment(this.lPassword2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lPassword2.IconAlignment"))));
            this.epError.SetIconPadding(this.lPassword2, ((int)(resources.GetObject("lPassword2.IconPadding"))));
            this.lPassword2.Name = "lPassword2";
            // 
            // lExpiry
            // 
            resources.ApplyResources(this.lExpiry, "lExpiry");
            this.epError.SetError(this.lExpiry, resources.GetString("lExpiry.Error"));
            this.epError.SetIconAlignment(this.lExpiry, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lExpiry.IconAlignment"))));
            this.epError.SetIconPadding(this.lExpiry, ((int)(resources.GetObject("lExpiry.IconPadding"))));
            this.lExpiry.Name = "lExpiry";
            // 
            // dtpExpiry
            // 
            resources.ApplyResources(this.dtpExpiry, "dtpExpiry");
            this.epError.SetError(this.dtpExpiry, resources.GetString("dtpExpiry.Error"));
            this.epError.SetIconAlignment(this.dtpExpiry, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpExpiry.IconAlignment"))));
            this.epError.SetIconPadding(this.dtpExpiry, ((int)(resources.GetObject("dtpExpiry.IconPadding"))));
            this.dtpExpiry.Name = "dtpExpiry";
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            resources.ApplyResources(this.epError, "epError");
            // 
            // tbOldPassword
            // 
            resources.ApplyResources(this.tbOldPassword, "tbOldPassword");
            this.epError.SetError(this.tbOldPassword, resources.GetString("tbOldPassword.Error"));
            this.epError.SetIconAlignment(this.tbOldPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbOldPassword.IconAlignment"))));
            this.epError.SetIconPadding(this.tbOldPassword, ((int)(resources.GetObject("tbOldPassword.IconPadding"))));
            this.tbOldPassword.Name = "tbOldPassword";
            // 
            // lOldPassword
            // 
            resources.ApplyResources(this.lOldPassword, "lOldPassword");
            this.epError.SetError(this.lOldPassword, resources.GetString("lOldPassword.Error"));
            this.epError.SetIconAlignment(this.lOldPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lOldPassword.IconAlignment"))));
            this.epError.SetIconPadding(this.lOldPassword, ((int)(resources.GetObject("lOldPassword.IconPadding"))));
            this.lOldPassword.Name = "lOldPassword";
            // 
            // tbPasswordHelp
            // 
            resources.ApplyResources(this.tbPasswordHelp, "tbPasswordHelp");
            this.epError.SetError(this.tbPasswordHelp, resources.GetString("tbPasswordHelp.Error"));
            this.epError.SetIconAlignment(this.tbPasswordHelp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPasswordHelp.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPasswordHelp, ((int)(resources.GetObject("tbPasswordHelp.IconPadding"))));
            this.tbPasswordHelp.Name = "tbPasswordHelp";
            this.tbPasswordHelp.ReadOnly = true;
            // 
            // PasswordChange
            // 
            this.AcceptButton = this.bOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.Controls.Add(this.tbPasswordHelp);
            this.Controls.Add(this.tbOldPassword);
            this.Controls.Add(this.lOldPassword);
            this.Controls.Add(this.dtpExpiry);
            this.Controls.Add(this.lExpiry);
            this.Controls.Add(this.tbPassword2);
            this.Controls.Add(this.lPassword2);
            this.Controls.Add(this.tbPassword1);
            this.Controls.Add(this.lPassword1);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Name = "PasswordChange";
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lPassword1;
        private System.Windows.Forms.TextBox tbPassword1;
        private System.Windows.Forms.TextBox tbPassword2;
        private System.Windows.Forms.Label lPassword2;
        private System.Windows.Forms.Label lExpiry;
        private System.Windows.Forms.DateTimePicker dtpExpiry;
        private System.Windows.Forms.ErrorProvider epError;
        private System.Windows.Forms.TextBox tbOldPassword;
        private System.Windows.Forms.Label lOldPassword;
        private System.Windows.Forms.TextBox tbPasswordHelp;
        private System.ComponentModel.IContainer components = null;
    }
}
