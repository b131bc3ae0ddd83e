using ZED;
namespace RalroTor
    {
    partial class EAPL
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EAPL));
            this.Ok = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.ucEAPL1 = new ZED.ucEAPL();
            this.SuspendLayout();
            // 
            // Ok
            // 
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.Name = "Ok";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // ucEAPL1
            // 
            resources.ApplyResources(this.ucEAPL1, "ucEAPL1");
            this.ucEAPL1.Name = "ucEAPL1";
            // 
            // EAPL
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucEAPL1);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.Ok);
            this.Name = "EAPL";
            this.ResumeLayout(false);

            }
        private System.Windows.Forms.Button Ok;
        private System.Windows.Forms.Button bCancel;
        public ucEAPL ucEAPL1;
        #endregion





        }
    }
