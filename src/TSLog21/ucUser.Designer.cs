
namespace TSLog21
{
    partial class ucUser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucUser));
            this.tbLogin = new System.Windows.Forms.TextBox();
            this.lName = new System.Windows.Forms.Label();
            this.lLevel = new System.Windows.Forms.Label();
            this.cbLevel = new System.Windows.Forms.ComboBox();
            this.gbLimited = new System.Windows.Forms.GroupBox();
            this.bRemove = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.lbPermissions = new System.Windows.Forms.ListBox();
            this.cLimited = new System.Windows.Forms.CheckBox();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.bPassword = new System.Windows.Forms.Button();
            this.cEnabled = new System.Windows.Forms.CheckBox();
            this.lFirstName = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.lLastName = new System.Windows.Forms.Label();
            this.lSignature = new System.Windows.Forms.Label();
            this.pbSignature = new System.Windows.Forms.PictureBox();
            this.cmsImage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsminSignatureLoadFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSignatureClear = new System.Windows.Forms.ToolStripMenuItem();
            this.bSetSignature = new System.Windows.Forms.Button();
            this.bSignatureClear = new System.Windows.Forms.Button();
            this.gbLimited.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSignature)).BeginInit();
            this.cmsImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbLogin
            // 
            resources.ApplyResources(this.tbLogin, "tbLogin");
            this.epError.SetError(this.tbLogin, resources.GetString("tbLogin.Error"));
            this.epError.SetIconAlignment(this.tbLogin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbLogin.IconAlignment"))));
            this.epError.SetIconPadding(this.tbLogin, ((int)(resources.GetObject("tbLogin.IconPadding"))));
            this.tbLogin.Name = "tbLogin";
            // 
            // lName
            // 
            resources.ApplyResources(this.lName, "lName");
            this.epError.SetError(this.lName, resources.GetString("lName.Error"));
            this.epError.SetIconAlignment(this.lName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lName.IconAlignment"))));
            this.epError.SetIconPadding(this.lName, ((int)(resources.GetObject("lName.IconPadding"))));
            this.lName.Name = "lName";
            // 
            // lLevel
            // 
            resources.ApplyResources(this.lLevel, "lLevel");
            this.epError.SetError(this.lLevel, resources.GetString("lLevel.Error"));
            this.epError.SetIconAlignment(this.lLevel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLevel.IconAlignment"))));
            this.epError.SetIconPadding(this.lLevel, ((int)(resources.GetObject("lLevel.IconPadding"))));
            this.lLevel.Name = "lLevel";
            // 
            // cbLevel
            // 
            resources.ApplyResources(this.cbLevel, "cbLevel");
            this.cbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbLevel, resources.GetString("cbLevel.Error"));
            this.cbLevel.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbLevel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbLevel.IconAlignment"))));
            this.epError.SetIconPadding(this.cbLevel, ((int)(resources.GetObject("cbLevel.IconPadding"))));
            this.cbLevel.Items.AddRange(new object[] {
            resources.GetString("cbLevel.Items"),
            resources.GetString("cbLevel.Items1"),
            resources.GetString("cbLevel.Items2"),
            resources.GetString("cbLevel.Items3"),
            resources.GetString("cbLevel.Items4")});
            this.cbLevel.Name = "cbLevel";
            // 
            // gbLimited
            // 
            resources.ApplyResources(this.gbLimited, "gbLimited");
            this.gbLimited.Controls.Add(this.bRemove);
            this.gbLimited.Controls.Add(this.bAdd);
            this.gbLimited.Controls.Add(this.lbPermissions);
            this.epError.SetError(this.gbLimited, resources.GetString("gbLimited.Error"));
            this.epError.SetIconAlignment(this.gbLimited, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbLimited.IconAlignment"))));
            this.epError.SetIconPadding(this.gbLimited, ((int)(resources.GetObject("gbLimited.IconPadding"))));
            this.gbLimited.Name = "gbLimited";
            this.gbLimited.TabStop = false;
            // 
            // bRemove
            // 
            resources.ApplyResources(this.bRemove, "bRemove");
            this.epError.SetError(this.bRemove, resources.GetString("bRemove.Error"));
            this.epError.SetIconAlignment(this.bRemove, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bRemove.IconAlignment"))));
            this.epError.SetIconPadding(this.bRemove, ((int)(resources.GetObject("bRemove.IconPadding"))));
            this.bRemove.Name = "bRemove";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            // 
            // bAdd
            // 
            resources.ApplyResources(this.bAdd, "bAdd");
            this.epError.SetError(this.bAdd, resources.GetString("bAdd.Error"));
            this.epError.SetIconAlignment(this.bAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bAdd, ((int)(resources.GetObject("bAdd.IconPadding"))));
            this.bAdd.Name = "bAdd";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // lbPermissions
            // 
            resources.ApplyResources(this.lbPermissions, "lbPermissions");
            this.epError.SetError(this.lbPermissions, resources.GetString("lbPermissions.Error"));
            this.lbPermissions.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.lbPermissions, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbPermissions.IconAlignment"))));
            this.epError.SetIconPadding(this.lbPermissions, ((int)(resources.GetObject("lbPermissions.IconPadding"))));
            this.lbPermissions.Name = "lbPermissions";
            this.lbPermissions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // cLimited
            // 
            resources.ApplyResources(this.cLimited, "cLimited");
            this.epError.SetError(this.cLimited, resources.GetString("cLimited.Error"));
            this.epError.SetIconAlignment(this.cLimited, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cLimited.IconAlignment"))));
            this.epError.SetIconPadding(this.cLimited, ((int)(resources.GetObject("cLimited.IconPadding"))));
            this.cLimited.Name = "cLimited";
            this.cLimited.UseVisualStyleBackColor = true;
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            resources.ApplyResources(this.epError, "epError");
            // 
            // bPassword
            // 
            resources.ApplyResources(this.bPassword, "bPassword");
            this.epError.SetError(this.bPassword, resources.GetString("bPassword.Error"));
            this.epError.SetIconAlignment(this.bPassword, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bPassword.IconAlignment"))));
            this.epError.SetIconPadding(this.bPassword, ((int)(resources.GetObject("bPassword.IconPadding"))));
            this.bPassword.Name = "bPassword";
            this.bPassword.UseVisualStyleBackColor = true;
            this.bPassword.Click += new System.EventHandler(this.bPassword_Click);
            // 
            // cEnabled
            // 
            resources.ApplyResources(this.cEnabled, "cEnabled");
            this.epError.SetError(this.cEnabled, resources.GetString("cEnabled.Error"));
            this.epError.SetIconAlignment(this.cEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cEnabled.IconAlignment"))));
            this.epError.SetIconPadding(this.cEnabled, ((int)(resources.GetObject("cEnabled.IconPadding"))));
            this.cEnabled.Name = "cEnabled";
            this.cEnabled.UseVisualStyleBackColor = true;
            // 
            // lFirstName
            // 
            resources.ApplyResources(this.lFirstName, "lFirstName");
            this.epError.SetError(this.lFirstName, resources.GetString("lFirstName.Error"));
            this.epError.SetIconAlignment(this.lFirstName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lFirstName.IconAlignment"))));
            this.epError.SetIconPadding(this.lFirstName, ((int)(resources.GetObject("lFirstName.IconPadding"))));
            this.lFirstName.Name = "lFirstName";
            // 
            // tbFirstName
            // 
            resources.ApplyResources(this.tbFirstName, "tbFirstName");
            this.epError.SetError(this.tbFirstName, resources.GetString("tbFirstName.Error"));
            this.epError.SetIconAlignment(this.tbFirstName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbFirstName.IconAlignment"))));
            this.epError.SetIconPadding(this.tbFirstName, ((int)(resources.GetObject("tbFirstName.IconPadding"))));
            this.tbFirstName.Name = "tbFirstName";
            // 
            // tbLastName
            // 
            resources.ApplyResources(this.tbLastName, "tbLastName");
            this.epError.SetError(this.tbLastName, resources.GetString("tbLastName.Error"));
            this.epError.SetIconAlignment(this.tbLastName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbLastName.IconAlignment"))));
            this.epError.SetIconPadding(this.tbLastName, ((int)(resources.GetObject("tbLastName.IconPadding"))));
            this.tbLastName.Name = "tbLastName";
            // 
            // lLastName
            // 
            resources.ApplyResources(this.lLastName, "lLastName");
            this.epError.SetError(this.lLastName, resources.GetString("lLastName.Error"));
            this.epError.SetIconAlignment(this.lLastName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLastName.IconAlignment"))));
            this.epError.SetIconPadding(this.lLastName, ((int)(resources.GetObject("lLastName.IconPadding"))));
            this.lLastName.Name = "lLastName";
            // 
            // lSignature
            // 
            resources.ApplyResources(this.lSignature, "lSignature");
            this.epError.SetError(this.lSignature, resources.GetString("lSignature.Error"));
            this.epError.SetIconAlignment(this.lSignature, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSignature.IconAlignment"))));
            this.epError.SetIconPadding(this.lSignature, ((int)(resources.GetObject("lSignature.IconPadding"))));
            this.lSignature.Name = "lSignature";
            // 
            // pbSignature
            // 
            resources.ApplyResources(this.pbSignature, "pbSignature");
            this.pbSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSignature.ContextMenuStrip = this.cmsImage;
            this.epError.SetError(this.pbSignature, resources.GetString("pbSignature.Error"));
            this.epError.SetIconAlignment(this.pbSignature, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pbSignature.IconAlignment"))));
            this.epError.SetIconPadding(this.pbSignature, ((int)(resources.GetObject("pbSignature.IconPadding"))));
            this.pbSignature.Name = "pbSignature";
            this.pbSignature.TabStop = false;
            this.pbSignature.DragDrop += new System.Windows.Forms.DragEventHandler(this.pbSignature_DragDrop);
            this.pbSignature.DragEnter += new System.Windows.Forms.DragEventHandler(this.pbSignature_DragEnter);
            this.pbSignature.DoubleClick += new System.EventHandler(this.tsminSignatureLoadFromFile_Click);
            // 
            // cmsImage
            // 
            resources.ApplyResources(this.cmsImage, "cmsImage");
            this.epError.SetError(this.cmsImage, resources.GetString("cmsImage.Error"));
            this.epError.SetIconAlignment(this.cmsImage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cmsImage.IconAlignment"))));
            this.epError.SetIconPadding(this.cmsImage, ((int)(resources.GetObject("cmsImage.IconPadding"))));
            this.cmsImage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsminSignatureLoadFromFile,
            this.tsmiSignatureClear});
            this.cmsImage.Name = "cmsImage";
            // 
            // tsminSignatureLoadFromFile
            // 
            resources.ApplyResources(this.tsminSignatureLoadFromFile, "tsminSignatureLoadFromFile");
            this.tsminSignatureLoadFromFile.Name = "tsminSignatureLoadFromFile";
            this.tsminSignatureLoadFromFile.Click += new System.EventHandler(this.tsminSignatureLoadFromFile_Click);
            // 
            // tsmiSignatureClear
            // 
            resources.ApplyResources(this.tsmiSignatureClear, "tsmiSignatureClear");
            this.tsmiSignatureClear.Name = "tsmiSignatureClear";
            this.tsmiSignatureClear.Click += new System.EventHandler(this.tsmiSignatureClear_Click);
            // 
            // bSetSignature
            // 
            resources.ApplyResources(this.bSetSignature, "bSetSignature");
            this.epError.SetError(this.bSetSignature, resources.GetString("bSetSignature.Error"));
            this.epError.SetIconAlignment(this.bSetSignature, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bSetSignature.IconAlignment"))));
            this.epError.SetIconPadding(this.bSetSignature, ((int)(resources.GetObject("bSetSignature.IconPadding"))));
            this.bSetSignature.Name = "bSetSignature";
            this.bSetSignature.UseVisualStyleBackColor = true;
            this.bSetSignature.Click += new System.EventHandler(this.tsminSignatureLoadFromFile_Click);
            // 
            // bSignatureClear
            // 
            resources.ApplyResources(this.bSignatureClear, "bSignatureClear");
            this.epError.SetError(this.bSignatureClear, resources.GetString("bSignatureClear.Error"));
            this.epError.SetIconAlignment(this.bSignatureClear, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bSignatureClear.IconAlignment"))));
            this.epError.SetIconPadding(this.bSignatureClear, ((int)(resources.GetObject("bSignatureClear.IconPadding"))));
            this.bSignatureClear.Name = "bSignatureClear";
            this.bSignatureClear.UseVisualStyleBackColor = true;
            this.bSignatureClear.Click += new System.EventHandler(this.tsmiSignatureClear_Click);
            // 
            // ucUser
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.bSignatureClear);
            this.Controls.Add(this.bSetSignature);
            this.Controls.Add(this.cLimited);
            this.Controls.Add(this.pbSignature);
            this.Controls.Add(this.lSignature);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.lLastName);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.lFirstName);
            this.Controls.Add(this.cEnabled);
            this.Controls.Add(this.bPassword);
            this.Controls.Add(this.gbLimited);
            this.Controls.Add(this.cbLevel);
            this.Controls.Add(this.lLevel);
            this.Controls.Add(this.lName);
            this.Controls.Add(this.tbLogin);
            this.epError.SetError(this, resources.GetString("$this.Error"));
            this.epError.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.epError.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "ucUser";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.pbSignature_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.pbSignature_DragEnter);
            this.gbLimited.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSignature)).EndInit();
            this.cmsImage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.Label lLevel;
        private System.Windows.Forms.GroupBox gbLimited;
        private System.Windows.Forms.Button bRemove;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.ListBox lbPermissions;
        private System.Windows.Forms.CheckBox cLimited;
        private System.Windows.Forms.TextBox tbLogin;
        private System.Windows.Forms.ComboBox cbLevel;
        private System.Windows.Forms.ErrorProvider epError;
        private System.Windows.Forms.Button bPassword;
        private System.Windows.Forms.CheckBox cEnabled;
        private System.Windows.Forms.PictureBox pbSignature;
        private System.Windows.Forms.Label lSignature;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label lLastName;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.Label lFirstName;
        private System.Windows.Forms.ContextMenuStrip cmsImage;
        private System.Windows.Forms.ToolStripMenuItem tsminSignatureLoadFromFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiSignatureClear;
        private System.Windows.Forms.Button bSignatureClear;
        private System.Windows.Forms.Button bSetSignature;
    }
}
