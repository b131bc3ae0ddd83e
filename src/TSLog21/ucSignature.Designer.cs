namespace TSLog21 {
    partial class ucSignature {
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
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSignature));
            this.cSignatureHand = new System.Windows.Forms.CheckBox();
            this.cSignatureImage = new System.Windows.Forms.CheckBox();
            this.cSignatureName = new System.Windows.Forms.CheckBox();
            this.rSignatureNone = new System.Windows.Forms.RadioButton();
            this.rSignatureAll = new System.Windows.Forms.RadioButton();
            this.rSignatureFirst = new System.Windows.Forms.RadioButton();
            this.rSignatureLast = new System.Windows.Forms.RadioButton();
            this.rSignatureFirstAndLast = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // cSignatureHand
            // 
            resources.ApplyResources(this.cSignatureHand, "cSignatureHand");
            this.cSignatureHand.Name = "cSignatureHand";
            this.cSignatureHand.UseVisualStyleBackColor = true;
            // 
            // cSignatureImage
            // 
            resources.ApplyResources(this.cSignatureImage, "cSignatureImage");
            this.cSignatureImage.Name = "cSignatureImage";
            this.cSignatureImage.UseVisualStyleBackColor = true;
            // 
            // cSignatureName
            // 
            resources.ApplyResources(this.cSignatureName, "cSignatureName");
            this.cSignatureName.Name = "cSignatureName";
            this.cSignatureName.UseVisualStyleBackColor = true;
            this.cSignatureName.CheckedChanged += new System.EventHandler(this.cSignatureName_CheckedChanged);
            // 
            // rSignatureNone
            // 
            resources.ApplyResources(this.rSignatureNone, "rSignatureNone");
            this.rSignatureNone.Name = "rSignatureNone";
            this.rSignatureNone.UseVisualStyleBackColor = true;
            this.rSignatureNone.CheckedChanged += new System.EventHandler(this.rSignatureNone_CheckedChanged);
            // 
            // rSignatureAll
            // 
            resources.ApplyResources(this.rSignatureAll, "rSignatureAll");
            this.rSignatureAll.Name = "rSignatureAll";
            this.rSignatureAll.UseVisualStyleBackColor = true;
            this.rSignatureAll.CheckedChanged += new System.EventHandler(this.rSignatureNone_CheckedChanged);
            // 
            // rSignatureFirst
            // 
            resources.ApplyResources(this.rSignatureFirst, "rSignatureFirst");
            this.rSignatureFirst.Name = "rSignatureFirst";
            this.rSignatureFirst.UseVisualStyleBackColor = true;
            this.rSignatureFirst.CheckedChanged += new System.EventHandler(this.rSignatureNone_CheckedChanged);
            // 
            // rSignatureLast
            // 
            resources.ApplyResources(this.rSignatureLast, "rSignatureLast");
            this.rSignatureLast.Name = "rSignatureLast";
            this.rSignatureLast.UseVisualStyleBackColor = true;
            this.rSignatureLast.CheckedChanged += new System.EventHandler(this.rSignatureNone_CheckedChanged);
            // 
            // rSignatureFirstAndLast
            // 
            resources.ApplyResources(this.rSignatureFirstAndLast, "rSignatureFirstAndLast");
            this.rSignatureFirstAndLast.Checked = true;
            this.rSignatureFirstAndLast.Name = "rSignatureFirstAndLast";
            this.rSignatureFirstAndLast.TabStop = true;
            this.rSignatureFirstAndLast.UseVisualStyleBackColor = true;
            this.rSignatureFirstAndLast.CheckedChanged += new System.EventHandler(this.rSignatureNone_CheckedChanged);
            // 
            // ucSignature
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cSignatureHand);
            this.Controls.Add(this.cSignatureImage);
            this.Controls.Add(this.cSignatureName);
            this.Controls.Add(this.rSignatureNone);
            this.Controls.Add(this.rSignatureAll);
            this.Controls.Add(this.rSignatureFirst);
            this.Controls.Add(this.rSignatureLast);
            this.Controls.Add(this.rSignatureFirstAndLast);
            this.Name = "ucSignature";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cSignatureHand;
        private System.Windows.Forms.CheckBox cSignatureImage;
        private System.Windows.Forms.CheckBox cSignatureName;
        private System.Windows.Forms.RadioButton rSignatureNone;
        private System.Windows.Forms.RadioButton rSignatureAll;
        private System.Windows.Forms.RadioButton rSignatureFirst;
        private System.Windows.Forms.RadioButton rSignatureLast;
        private System.Windows.Forms.RadioButton rSignatureFirstAndLast;
    }
}
