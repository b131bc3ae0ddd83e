namespace TSLog21
{
	partial class ucRestore
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.gbBRStatus = new System.Windows.Forms.GroupBox();
            this.lBRProcess = new System.Windows.Forms.Label();
            this.pbBRProgress = new System.Windows.Forms.ProgressBar();
            this.bRestore = new System.Windows.Forms.Button();
            this.lSourceSQL = new System.Windows.Forms.Label();
            this.bRBrowseSQL = new System.Windows.Forms.Button();
            this.tbRestoreSQL = new System.Windows.Forms.TextBox();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbBRStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // gbBRStatus
            // 
            this.gbBRStatus.Controls.Add(this.lBRProcess);
            this.gbBRStatus.Controls.Add(this.pbBRProgress);
            this.gbBRStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbBRStatus.Location = new System.Drawing.Point(0, 81);
            this.gbBRStatus.Name = "gbBRStatus";
            this.gbBRStatus.Size = new System.Drawing.Size(657, 87);
            this.gbBRStatus.TabIndex = 19;
            this.gbBRStatus.TabStop = false;
            // 
            // lBRProcess
            // 
            this.lBRProcess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lBRProcess.Dock = System.Windows.Forms.DockStyle.Top;
            this.lBRProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lBRProcess.Location = new System.Drawing.Point(3, 16);
            this.lBRProcess.Name = "lBRProcess";
            this.lBRProcess.Size = new System.Drawing.Size(651, 21);
            this.lBRProcess.TabIndex = 1;
            // 
            // pbBRProgress
            // 
            this.pbBRProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbBRProgress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbBRProgress.Location = new System.Drawing.Point(3, 45);
            this.pbBRProgress.Name = "pbBRProgress";
            this.pbBRProgress.Size = new System.Drawing.Size(651, 39);
            this.pbBRProgress.TabIndex = 0;
            this.pbBRProgress.Visible = false;
            // 
            // bRestore
            // 
            this.bRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bRestore.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bRestore.Location = new System.Drawing.Point(3, 33);
            this.bRestore.Name = "bRestore";
            this.bRestore.Size = new System.Drawing.Size(651, 49);
            this.bRestore.TabIndex = 23;
            this.bRestore.Text = "Restore";
            this.bRestore.UseVisualStyleBackColor = true;
            this.bRestore.Click += new System.EventHandler(this.bRestore_Click);
            // 
            // lSourceSQL
            // 
            this.lSourceSQL.AutoSize = true;
            this.lSourceSQL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSourceSQL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lSourceSQL.Location = new System.Drawing.Point(3, 5);
            this.lSourceSQL.Name = "lSourceSQL";
            this.lSourceSQL.Size = new System.Drawing.Size(66, 20);
            this.lSourceSQL.TabIndex = 22;
            this.lSourceSQL.Text = "Source";
            // 
            // bRBrowseSQL
            // 
            this.bRBrowseSQL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bRBrowseSQL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bRBrowseSQL.Location = new System.Drawing.Point(606, 2);
            this.bRBrowseSQL.Margin = new System.Windows.Forms.Padding(2);
            this.bRBrowseSQL.Name = "bRBrowseSQL";
            this.bRBrowseSQL.Size = new System.Drawing.Size(49, 26);
            this.bRBrowseSQL.TabIndex = 21;
            this.bRBrowseSQL.Text = "...";
            this.bRBrowseSQL.UseVisualStyleBackColor = true;
            this.bRBrowseSQL.Click += new System.EventHandler(this.bRBrowseSQL_Click);
            // 
            // tbRestoreSQL
            // 
            this.tbRestoreSQL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRestoreSQL.Location = new System.Drawing.Point(121, 6);
            this.tbRestoreSQL.Margin = new System.Windows.Forms.Padding(2);
            this.tbRestoreSQL.Name = "tbRestoreSQL";
            this.tbRestoreSQL.Size = new System.Drawing.Size(481, 20);
            this.tbRestoreSQL.TabIndex = 20;
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // ucRestore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.bRestore);
            this.Controls.Add(this.lSourceSQL);
            this.Controls.Add(this.bRBrowseSQL);
            this.Controls.Add(this.tbRestoreSQL);
            this.Controls.Add(this.gbBRStatus);
            this.Name = "ucRestore";
            this.Size = new System.Drawing.Size(657, 168);
            this.gbBRStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.GroupBox gbBRStatus;
		private System.Windows.Forms.Label lBRProcess;
		private System.Windows.Forms.ProgressBar pbBRProgress;
		private System.Windows.Forms.Button bRestore;
		private System.Windows.Forms.Label lSourceSQL;
		private System.Windows.Forms.Button bRBrowseSQL;
		private System.Windows.Forms.ErrorProvider epError;
		public System.Windows.Forms.TextBox tbRestoreSQL;
	}
}
