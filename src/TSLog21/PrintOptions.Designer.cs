namespace TSLog21
{
    partial class PrintOptions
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintOptions));
            this.bCancel = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            this.ucSignature1 = new ucSignature();
            this.gbSignature = new System.Windows.Forms.GroupBox();
            this.gbUserPassword = new System.Windows.Forms.GroupBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbSignature.SuspendLayout();
            this.gbUserPassword.SuspendLayout();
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
            // ucSignature1
            // 
            resources.ApplyResources(this.ucSignature1, "ucSignature1");
            this.epError.SetError(this.ucSignature1, resources.GetString("ucSignature1.Error"));
            this.epError.SetIconAlignment(this.ucSignature1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucSignature1.IconAlignment"))));
            this.epError.SetIconPadding(this.ucSignature1, ((int)(resources.GetObject("ucSignature1.IconPadding"))));
            this.ucSignature1.Name = "ucSignature1";
            this.ucSignature1.ElectronicSignatureChecked += new ucSignature.ElectronicSignatureCheckedHandler(this.ucSignature1_ElectronicSignatureChecked);
            // 
            // gbSignature
            // 
            resources.ApplyResources(this.gbSignature, "gbSignature");
            this.gbSignature.Controls.Add(this.ucSignature1);
            this.epError.SetError(this.gbSignature, resources.GetString("gbSignature.Error"));
            this.epError.SetIconAlignment(this.gbSignature, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbSignature.IconAlignment"))));
            this.epError.SetIconPadding(this.gbSignature, ((int)(resources.GetObject("gbSignature.IconPadding"))));
            this.gbSignature.Name = "gbSignature";
            this.gbSignature.TabStop = false;
            // 
            // gbUserPassword
            // 
            resources.ApplyResources(this.gbUserPassword, "gbUserPassword");
            this.gbUserPassword.Controls.Add(this.tbPassword);
            this.epError.SetError(this.gbUserPassword, resources.GetString("gbUserPassword.Error"));
            this.epError.SetIconAlignment(this.gbUserPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbUserPassword.IconAlignment"))));
            this.epError.SetIconPadding(this.gbUserPassword, ((int)(resources.GetObject("gbUserPassword.IconPadding"))));
            this.gbUserPassword.Name = "gbUserPassword";
            this.gbUserPassword.TabStop = false;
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
            // PrintOptions
            // 
            this.AcceptButton = this.bOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ControlBox = false;
            this.Controls.Add(this.gbUserPassword);
            this.Controls.Add(this.gbSignature);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PrintOptions";
            this.ShowIcon = false;
            this.gbSignature.ResumeLayout(false);
            this.gbUserPassword.ResumeLayout(false);
            this.gbUserPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;
        private ucSignature ucSignature1;
        private System.Windows.Forms.GroupBox gbSignature;
        private System.Windows.Forms.GroupBox gbUserPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.ErrorProvider epError;
    }
}
