
namespace RalroTor
    {
    partial class LGW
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LGW));
            this.bCancel = new System.Windows.Forms.Button();
            this.Ok = new System.Windows.Forms.Button();
            this.ucLGW1 = new LoRaNode.ucLGW();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bCancel.Location = new System.Drawing.Point(355, 241);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // Ok
            // 
            this.Ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Ok.Location = new System.Drawing.Point(436, 241);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(75, 23);
            this.Ok.TabIndex = 2;
            this.Ok.Text = "Ok";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // ucLGW1
            // 
            this.ucLGW1.Location = new System.Drawing.Point(12, 12);
            this.ucLGW1.Name = "ucLGW1";
            this.ucLGW1.Size = new System.Drawing.Size(513, 257);
            this.ucLGW1.TabIndex = 0;
            // 
            // LGW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 277);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.ucLGW1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LGW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Helios";
            this.ResumeLayout(false);

            }
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button Ok;
        public LoRaNode.ucLGW ucLGW1;
        #endregion
        }
    }
