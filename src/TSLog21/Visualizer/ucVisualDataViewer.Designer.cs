namespace TSLog21.Visualizer
{
    partial class ucVisualDataViewer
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
            this.pEdit = new System.Windows.Forms.Panel();
            this.bAdd = new System.Windows.Forms.Button();
            this.bRemove = new System.Windows.Forms.Button();
            this.lTitle = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.lImage = new System.Windows.Forms.Label();
            this.tbImage = new System.Windows.Forms.TextBox();
            this.bImage = new System.Windows.Forms.Button();
            this.flpViews = new System.Windows.Forms.FlowLayoutPanel();
            this.pEdit.SuspendLayout();
            this.SuspendLayout();
            //
            // pEdit
            //
            this.pEdit.Controls.Add(this.bAdd);
            this.pEdit.Controls.Add(this.bRemove);
            this.pEdit.Controls.Add(this.lTitle);
            this.pEdit.Controls.Add(this.tbTitle);
            this.pEdit.Controls.Add(this.lImage);
            this.pEdit.Controls.Add(this.tbImage);
            this.pEdit.Controls.Add(this.bImage);
            this.pEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pEdit.Location = new System.Drawing.Point(0, 0);
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new System.Drawing.Size(600, 64);
            this.pEdit.TabIndex = 0;
            //
            // bAdd
            //
            this.bAdd.Location = new System.Drawing.Point(6, 6);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(100, 23);
            this.bAdd.TabIndex = 0;
            this.bAdd.Text = "Add view";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            //
            // bRemove
            //
            this.bRemove.Location = new System.Drawing.Point(6, 35);
            this.bRemove.Name = "bRemove";
            this.bRemove.Size = new System.Drawing.Size(100, 23);
            this.bRemove.TabIndex = 1;
            this.bRemove.Text = "Remove view";
            this.bRemove.UseVisualStyleBackColor = true;
            this.bRemove.Click += new System.EventHandler(this.bRemove_Click);
            //
            // lTitle
            //
            this.lTitle.AutoSize = true;
            this.lTitle.Location = new System.Drawing.Point(120, 11);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(27, 13);
            this.lTitle.TabIndex = 2;
            this.lTitle.Text = "Title";
            //
            // tbTitle
            //
            this.tbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTitle.Location = new System.Drawing.Point(230, 8);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(364, 20);
            this.tbTitle.TabIndex = 3;
            this.tbTitle.TextChanged += new System.EventHandler(this.tbTitle_TextChanged);
            //
            // lImage
            //
            this.lImage.AutoSize = true;
            this.lImage.Location = new System.Drawing.Point(120, 40);
            this.lImage.Name = "lImage";
            this.lImage.Size = new System.Drawing.Size(102, 13);
            this.lImage.TabIndex = 4;
            this.lImage.Text = "Background image";
            //
            // tbImage
            //
            this.tbImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbImage.Location = new System.Drawing.Point(230, 37);
            this.tbImage.Name = "tbImage";
            this.tbImage.ReadOnly = true;
            this.tbImage.Size = new System.Drawing.Size(283, 20);
            this.tbImage.TabIndex = 5;
            //
            // bImage
            //
            this.bImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bImage.Location = new System.Drawing.Point(519, 35);
            this.bImage.Name = "bImage";
            this.bImage.Size = new System.Drawing.Size(75, 23);
            this.bImage.TabIndex = 6;
            this.bImage.Text = "Browse...";
            this.bImage.UseVisualStyleBackColor = true;
            this.bImage.Click += new System.EventHandler(this.bImage_Click);
            //
            // flpViews
            //
            this.flpViews.AutoScroll = true;
            this.flpViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpViews.Location = new System.Drawing.Point(0, 64);
            this.flpViews.Name = "flpViews";
            this.flpViews.Size = new System.Drawing.Size(600, 336);
            this.flpViews.TabIndex = 1;
            //
            // ucVisualDataViewer
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpViews);
            this.Controls.Add(this.pEdit);
            this.Name = "ucVisualDataViewer";
            this.Size = new System.Drawing.Size(600, 400);
            this.pEdit.ResumeLayout(false);
            this.pEdit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pEdit;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Button bRemove;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label lImage;
        private System.Windows.Forms.TextBox tbImage;
        private System.Windows.Forms.Button bImage;
        private System.Windows.Forms.FlowLayoutPanel flpViews;
    }
}
