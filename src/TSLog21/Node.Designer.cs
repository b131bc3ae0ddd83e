namespace TSLog21
{
    partial class Node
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
            this.lType = new System.Windows.Forms.Label();
            this.lVType = new System.Windows.Forms.Label();
            this.lUId = new System.Windows.Forms.Label();
            this.lVUId = new System.Windows.Forms.Label();
            this.lSensor = new System.Windows.Forms.Label();
            this.lVSensor = new System.Windows.Forms.Label();
            this.lRate = new System.Windows.Forms.Label();
            this.nudRate = new System.Windows.Forms.NumericUpDown();
            this.dgvLimits = new System.Windows.Forms.DataGridView();
            this.chChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chHystMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chHystMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // lType
            // 
            this.lType.AutoSize = true;
            this.lType.Location = new System.Drawing.Point(12, 12);
            this.lType.Name = "lType";
            this.lType.Text = "Type";
            // 
            // lVType
            // 
            this.lVType.AutoSize = true;
            this.lVType.Location = new System.Drawing.Point(110, 12);
            this.lVType.Name = "lVType";
            // 
            // lUId
            // 
            this.lUId.AutoSize = true;
            this.lUId.Location = new System.Drawing.Point(12, 34);
            this.lUId.Name = "lUId";
            this.lUId.Text = "Serial";
            // 
            // lVUId
            // 
            this.lVUId.AutoSize = true;
            this.lVUId.Location = new System.Drawing.Point(110, 34);
            this.lVUId.Name = "lVUId";
            // 
            // lSensor
            // 
            this.lSensor.AutoSize = true;
            this.lSensor.Location = new System.Drawing.Point(12, 56);
            this.lSensor.Name = "lSensor";
            this.lSensor.Text = "Sensor";
            // 
            // lVSensor
            // 
            this.lVSensor.AutoSize = true;
            this.lVSensor.Location = new System.Drawing.Point(110, 56);
            this.lVSensor.Name = "lVSensor";
            // 
            // lRate
            // 
            this.lRate.AutoSize = true;
            this.lRate.Location = new System.Drawing.Point(12, 82);
            this.lRate.Name = "lRate";
            this.lRate.Text = "Rate (s)";
            // 
            // nudRate
            // 
            this.nudRate.Location = new System.Drawing.Point(110, 80);
            this.nudRate.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudRate.Name = "nudRate";
            this.nudRate.Size = new System.Drawing.Size(100, 20);
            this.nudRate.TabIndex = 0;
            // 
            // dgvLimits
            // 
            this.dgvLimits.AllowUserToAddRows = false;
            this.dgvLimits.AllowUserToDeleteRows = false;
            this.dgvLimits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLimits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chChannel,
            this.chMin,
            this.chMax,
            this.chHystMin,
            this.chHystMax});
            this.dgvLimits.Location = new System.Drawing.Point(12, 110);
            this.dgvLimits.Name = "dgvLimits";
            this.dgvLimits.RowHeadersVisible = false;
            this.dgvLimits.Size = new System.Drawing.Size(460, 120);
            this.dgvLimits.TabIndex = 1;
            // 
            // chChannel
            // 
            this.chChannel.HeaderText = "Channel";
            this.chChannel.Name = "chChannel";
            this.chChannel.ReadOnly = true;
            this.chChannel.Width = 120;
            // 
            // chMin
            // 
            this.chMin.HeaderText = "Min";
            this.chMin.Name = "chMin";
            this.chMin.Width = 80;
            // 
            // chMax
            // 
            this.chMax.HeaderText = "Max";
            this.chMax.Name = "chMax";
            this.chMax.Width = 80;
            // 
            // chHystMin
            // 
            this.chHystMin.HeaderText = "Hyst. min";
            this.chHystMin.Name = "chHystMin";
            this.chHystMin.Width = 85;
            // 
            // chHystMax
            // 
            this.chHystMax.HeaderText = "Hyst. max";
            this.chHystMax.Name = "chHystMax";
            this.chHystMax.Width = 85;
            // 
            // bOk
            // 
            this.bOk.Location = new System.Drawing.Point(316, 242);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 2;
            this.bOk.Text = "OK";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(397, 242);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // Node
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(484, 277);
            this.Controls.Add(this.lType);
            this.Controls.Add(this.lVType);
            this.Controls.Add(this.lUId);
            this.Controls.Add(this.lVUId);
            this.Controls.Add(this.lSensor);
            this.Controls.Add(this.lVSensor);
            this.Controls.Add(this.lRate);
            this.Controls.Add(this.nudRate);
            this.Controls.Add(this.dgvLimits);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Node";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.nudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lType;
        private System.Windows.Forms.Label lVType;
        private System.Windows.Forms.Label lUId;
        private System.Windows.Forms.Label lVUId;
        private System.Windows.Forms.Label lSensor;
        private System.Windows.Forms.Label lVSensor;
        private System.Windows.Forms.Label lRate;
        private System.Windows.Forms.NumericUpDown nudRate;
        private System.Windows.Forms.DataGridView dgvLimits;
        private System.Windows.Forms.DataGridViewTextBoxColumn chChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn chMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn chMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn chHystMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn chHystMax;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.ErrorProvider epError;
    }
}
