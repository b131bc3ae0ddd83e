namespace AlreDex.Archive
{
    partial class ucProfileLimit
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
            this.tbAMax = new System.Windows.Forms.TextBox();
            this.lMax = new System.Windows.Forms.Label();
            this.lAMin = new System.Windows.Forms.Label();
            this.tbAMin = new System.Windows.Forms.TextBox();
            this.tbMaxHyst = new System.Windows.Forms.TextBox();
            this.lHysteresys = new System.Windows.Forms.Label();
            this.tbMinHyst = new System.Windows.Forms.TextBox();
            this.lMaxHumidity = new System.Windows.Forms.Label();
            this.lMaxDeltaPressure = new System.Windows.Forms.Label();
            this.lMinHumidity = new System.Windows.Forms.Label();
            this.lMinDeltaPressure = new System.Windows.Forms.Label();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.lMaxTemperature = new System.Windows.Forms.Label();
            this.lMinTemperature = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // tbAMax
            // 
            this.tbAMax.Location = new System.Drawing.Point(156, 19);
            this.tbAMax.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbAMax.Name = "tbAMax";
            this.tbAMax.Size = new System.Drawing.Size(81, 20);
            this.tbAMax.TabIndex = 16;
            // 
            // lMax
            // 
            this.lMax.AutoSize = true;
            this.lMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lMax.Location = new System.Drawing.Point(9, 22);
            this.lMax.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMax.Name = "lMax";
            this.lMax.Size = new System.Drawing.Size(27, 13);
            this.lMax.TabIndex = 15;
            this.lMax.Text = "Max";
            // 
            // lAMin
            // 
            this.lAMin.AutoSize = true;
            this.lAMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lAMin.Location = new System.Drawing.Point(9, 50);
            this.lAMin.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lAMin.Name = "lAMin";
            this.lAMin.Size = new System.Drawing.Size(24, 13);
            this.lAMin.TabIndex = 18;
            this.lAMin.Text = "Min";
            // 
            // tbAMin
            // 
            this.tbAMin.Location = new System.Drawing.Point(156, 47);
            this.tbAMin.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbAMin.Name = "tbAMin";
            this.tbAMin.Size = new System.Drawing.Size(81, 20);
            this.tbAMin.TabIndex = 19;
            // 
            // tbMaxHyst
            // 
            this.tbMaxHyst.Location = new System.Drawing.Point(241, 19);
            this.tbMaxHyst.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbMaxHyst.Name = "tbMaxHyst";
            this.tbMaxHyst.Size = new System.Drawing.Size(81, 20);
            this.tbMaxHyst.TabIndex = 17;
            // 
            // lHysteresys
            // 
            this.lHysteresys.AutoSize = true;
            this.lHysteresys.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lHysteresys.Location = new System.Drawing.Point(238, 0);
            this.lHysteresys.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lHysteresys.Name = "lHysteresys";
            this.lHysteresys.Size = new System.Drawing.Size(55, 13);
            this.lHysteresys.TabIndex = 14;
            this.lHysteresys.Text = "Histeresys";
            // 
            // tbMinHyst
            // 
            this.tbMinHyst.Location = new System.Drawing.Point(241, 47);
            this.tbMinHyst.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbMinHyst.Name = "tbMinHyst";
            this.tbMinHyst.Size = new System.Drawing.Size(81, 20);
            this.tbMinHyst.TabIndex = 20;
            // 
            // lMaxHumidity
            // 
            this.lMaxHumidity.AutoSize = true;
            this.lMaxHumidity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lMaxHumidity.Location = new System.Drawing.Point(9, 9);
            this.lMaxHumidity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMaxHumidity.Name = "lMaxHumidity";
            this.lMaxHumidity.Size = new System.Drawing.Size(68, 13);
            this.lMaxHumidity.TabIndex = 21;
            this.lMaxHumidity.Text = "Max humidity";
            this.lMaxHumidity.Visible = false;
            // 
            // lMaxDeltaPressure
            // 
            this.lMaxDeltaPressure.AutoSize = true;
            this.lMaxDeltaPressure.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lMaxDeltaPressure.Location = new System.Drawing.Point(81, 9);
            this.lMaxDeltaPressure.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMaxDeltaPressure.Name = "lMaxDeltaPressure";
            this.lMaxDeltaPressure.Size = new System.Drawing.Size(70, 13);
            this.lMaxDeltaPressure.TabIndex = 22;
            this.lMaxDeltaPressure.Text = "Max pressure";
            this.lMaxDeltaPressure.Visible = false;
            // 
            // lMinHumidity
            // 
            this.lMinHumidity.AutoSize = true;
            this.lMinHumidity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lMinHumidity.Location = new System.Drawing.Point(9, 37);
            this.lMinHumidity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMinHumidity.Name = "lMinHumidity";
            this.lMinHumidity.Size = new System.Drawing.Size(65, 13);
            this.lMinHumidity.TabIndex = 23;
            this.lMinHumidity.Text = "Min humidity";
            this.lMinHumidity.Visible = false;
            // 
            // lMinDeltaPressure
            // 
            this.lMinDeltaPressure.AutoSize = true;
            this.lMinDeltaPressure.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lMinDeltaPressure.Location = new System.Drawing.Point(81, 37);
            this.lMinDeltaPressure.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMinDeltaPressure.Name = "lMinDeltaPressure";
            this.lMinDeltaPressure.Size = new System.Drawing.Size(67, 13);
            this.lMinDeltaPressure.TabIndex = 24;
            this.lMinDeltaPressure.Text = "Min pressure";
            this.lMinDeltaPressure.Visible = false;
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // lMaxTemperature
            // 
            this.lMaxTemperature.AutoSize = true;
            this.lMaxTemperature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lMaxTemperature.Location = new System.Drawing.Point(148, 9);
            this.lMaxTemperature.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMaxTemperature.Name = "lMaxTemperature";
            this.lMaxTemperature.Size = new System.Drawing.Size(86, 13);
            this.lMaxTemperature.TabIndex = 25;
            this.lMaxTemperature.Text = "Max temperature";
            this.lMaxTemperature.Visible = false;
            // 
            // lMinTemperature
            // 
            this.lMinTemperature.AutoSize = true;
            this.lMinTemperature.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lMinTemperature.Location = new System.Drawing.Point(148, 37);
            this.lMinTemperature.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lMinTemperature.Name = "lMinTemperature";
            this.lMinTemperature.Size = new System.Drawing.Size(83, 13);
            this.lMinTemperature.TabIndex = 26;
            this.lMinTemperature.Text = "Min temperature";
            this.lMinTemperature.Visible = false;
            // 
            // ucProfileLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lMinTemperature);
            this.Controls.Add(this.lMaxTemperature);
            this.Controls.Add(this.lMinDeltaPressure);
            this.Controls.Add(this.lMinHumidity);
            this.Controls.Add(this.lMaxDeltaPressure);
            this.Controls.Add(this.lMaxHumidity);
            this.Controls.Add(this.tbAMax);
            this.Controls.Add(this.lMax);
            this.Controls.Add(this.lAMin);
            this.Controls.Add(this.tbAMin);
            this.Controls.Add(this.tbMaxHyst);
            this.Controls.Add(this.lHysteresys);
            this.Controls.Add(this.tbMinHyst);
            this.Name = "ucProfileLimit";
            this.Size = new System.Drawing.Size(343, 72);
            this.Load += new System.EventHandler(this.ucProfileLimit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbAMax;
        private System.Windows.Forms.Label lMax;
        private System.Windows.Forms.Label lAMin;
        private System.Windows.Forms.TextBox tbAMin;
        private System.Windows.Forms.TextBox tbMaxHyst;
        private System.Windows.Forms.Label lHysteresys;
        private System.Windows.Forms.TextBox tbMinHyst;
        private System.Windows.Forms.Label lMaxHumidity;
        private System.Windows.Forms.Label lMaxDeltaPressure;
        private System.Windows.Forms.Label lMinHumidity;
        private System.Windows.Forms.Label lMinDeltaPressure;
        private System.Windows.Forms.ErrorProvider epError;
        private System.Windows.Forms.Label lMinTemperature;
        private System.Windows.Forms.Label lMaxTemperature;
    }
}
