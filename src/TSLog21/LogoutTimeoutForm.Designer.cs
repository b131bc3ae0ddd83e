namespace TSLog21 {
    partial class LogoutTimeoutForm {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogoutTimeoutForm));
            this.bCancel = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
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
            // tbPassword
            // 
            resources.ApplyResources(this.tbPassword, "tbPassword");
            this.epError.SetError(this.tbPassword, resources.GetString("tbPassword.Error"));
            this.epError.SetIconAlignment(this.tbPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPassword.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPassword, ((int)(resources.GetObject("tbPassword.IconPadding"))));
            this.tbPassword.Name = "tbPassword";
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            resources.ApplyResources(this.epError, "epError");
            // 
            // LogoutTimeoutForm
            // 
            this.AcceptButton = this.bOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ControlBox = false;
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "LogoutTimeoutForm";
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.ErrorProvider epError;
    }
}
