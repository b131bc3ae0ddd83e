namespace TSLog21 {
    partial class Nodes {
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
            this.lvNodes = new System.Windows.Forms.ListView();
            this.chNTYPE = new System.Windows.Forms.ColumnHeader();
            this.chNUID = new System.Windows.Forms.ColumnHeader();
            this.chChannel = new System.Windows.Forms.ColumnHeader();
            this.chFridge = new System.Windows.Forms.ColumnHeader();
            this.bOrphans = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvNodes
            // 
            this.lvNodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvNodes.BackColor = System.Drawing.Color.White;
            this.lvNodes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNTYPE,
            this.chNUID,
            this.chChannel,
            this.chFridge});
            this.lvNodes.FullRowSelect = true;
            this.lvNodes.GridLines = true;
            this.lvNodes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvNodes.HideSelection = false;
            this.lvNodes.Location = new System.Drawing.Point(1, 1);
            this.lvNodes.MultiSelect = false;
            this.lvNodes.Name = "lvNodes";
            this.lvNodes.ShowGroups = false;
            this.lvNodes.Size = new System.Drawing.Size(950, 293);
            this.lvNodes.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvNodes.TabIndex = 9;
            this.lvNodes.UseCompatibleStateImageBehavior = false;
            this.lvNodes.View = System.Windows.Forms.View.Details;
            this.lvNodes.DoubleClick += new System.EventHandler(this.lvNodes_DoubleClick);
            // 
            // chNTYPE
            // 
            this.chNTYPE.Text = "Type";
            this.chNTYPE.Width = 200;
            // 
            // chNUID
            // 
            this.chNUID.Text = "UID";
            this.chNUID.Width = 200;
            // 
            // chChannel
            // 
            this.chChannel.Text = "Ch.";
            // 
            // chFridge
            // 
            this.chFridge.Text = "Fridge";
            this.chFridge.Width = 440;
            // 
            // bOrphans
            // 
            this.bOrphans.Location = new System.Drawing.Point(472, 300);
            this.bOrphans.Name = "bOrphans";
            this.bOrphans.Size = new System.Drawing.Size(75, 32);
            this.bOrphans.TabIndex = 10;
            this.bOrphans.Text = "Orphans";
            this.bOrphans.UseVisualStyleBackColor = true;
            this.bOrphans.Click += new System.EventHandler(this.bOrphans_Click);
            // 
            // Nodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 344);
            this.Controls.Add(this.bOrphans);
            this.Controls.Add(this.lvNodes);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Nodes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nodes";
            this.Load += new System.EventHandler(this.Nodes_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lvNodes;
        private System.Windows.Forms.ColumnHeader chNTYPE;
        private System.Windows.Forms.ColumnHeader chNUID;
        private System.Windows.Forms.ColumnHeader chFridge;
        private System.Windows.Forms.Button bOrphans;
        private System.Windows.Forms.ColumnHeader chChannel;
    }
}
