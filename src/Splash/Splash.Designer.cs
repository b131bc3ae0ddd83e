namespace Splash
{
    partial class Splash
    {
        /// <summary>
        /// Disposes resources used by the form.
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
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
			this.tFadeOut = new System.Windows.Forms.Timer(this.components);
			this.lCurrentAction = new System.Windows.Forms.Label();
			this.pbLogo = new System.Windows.Forms.PictureBox();
			this.lLTitle = new System.Windows.Forms.Label();
			this.lZalnotec = new System.Windows.Forms.Label();
			this.lTAddress1 = new System.Windows.Forms.Label();
			this.llUrl = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// tFadeOut
			// 
			this.tFadeOut.Interval = 30;
			this.tFadeOut.Tick += new System.EventHandler(this.tFadeOut_Tick);
			// 
			// lCurrentAction
			// 
			this.lCurrentAction.BackColor = System.Drawing.Color.Transparent;
			this.lCurrentAction.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lCurrentAction.Location = new System.Drawing.Point(0, 105);
			this.lCurrentAction.Name = "lCurrentAction";
			this.lCurrentAction.Size = new System.Drawing.Size(421, 13);
			this.lCurrentAction.TabIndex = 1;
			this.lCurrentAction.Text = "Avvio AlreDex";
			// 
			// pbLogo
			// 
			this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
			this.pbLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbLogo.Location = new System.Drawing.Point(0, 0);
			this.pbLogo.Name = "pbLogo";
			this.pbLogo.Size = new System.Drawing.Size(85, 100);
			this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbLogo.TabIndex = 2;
			this.pbLogo.TabStop = false;
			// 
			// lLTitle
			// 
			this.lLTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lLTitle.Font = new System.Drawing.Font("Arial", 24.25F, System.Drawing.FontStyle.Bold);
			this.lLTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(144)))), ((int)(((byte)(185)))));
			this.lLTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lLTitle.Location = new System.Drawing.Point(88, 0);
			this.lLTitle.Name = "lLTitle";
			this.lLTitle.Size = new System.Drawing.Size(331, 38);
			this.lLTitle.TabIndex = 3;
			this.lLTitle.Text = "AlreDex";
			// 
			// lZalnotec
			// 
			this.lZalnotec.AutoSize = true;
			this.lZalnotec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lZalnotec.ForeColor = System.Drawing.Color.DarkGray;
			this.lZalnotec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lZalnotec.Location = new System.Drawing.Point(92, 44);
			this.lZalnotec.Name = "lZalnotec";
			this.lZalnotec.Size = new System.Drawing.Size(81, 13);
			this.lZalnotec.TabIndex = 14;
			this.lZalnotec.Text = "Zalnotec srl";
			// 
			// lTAddress1
			// 
			this.lTAddress1.AutoSize = true;
			this.lTAddress1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lTAddress1.ForeColor = System.Drawing.Color.DarkGray;
			this.lTAddress1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lTAddress1.Location = new System.Drawing.Point(93, 60);
			this.lTAddress1.Name = "lTAddress1";
			this.lTAddress1.Size = new System.Drawing.Size(298, 14);
			this.lTAddress1.TabIndex = 12;
			this.lTAddress1.Text = "Via Esempio, 1, 00000, Cittadina (XX) - EXAMPLELAND";
			// 
			// llUrl
			// 
			this.llUrl.AutoSize = true;
			this.llUrl.Location = new System.Drawing.Point(93, 77);
			this.llUrl.Name = "llUrl";
			this.llUrl.Size = new System.Drawing.Size(66, 13);
			this.llUrl.TabIndex = 15;
			this.llUrl.TabStop = true;
			this.llUrl.Text = "zalnotec.example";
			this.llUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llUrl_LinkClicked);
			// 
			// Splash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(421, 118);
			this.ControlBox = false;
			this.Controls.Add(this.llUrl);
			this.Controls.Add(this.lZalnotec);
			this.Controls.Add(this.lTAddress1);
			this.Controls.Add(this.lLTitle);
			this.Controls.Add(this.pbLogo);
			this.Controls.Add(this.lCurrentAction);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AlreDex";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
