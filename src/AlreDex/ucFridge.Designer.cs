namespace AlreDex
{
    partial class ucFridge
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
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lLabel = new System.Windows.Forms.Label();
            this.tbLabel = new System.Windows.Forms.TextBox();
            this.lUnit = new System.Windows.Forms.Label();
            this.tbUnit = new System.Windows.Forms.TextBox();
            this.cTemperature = new System.Windows.Forms.CheckBox();
            this.cHumidity = new System.Windows.Forms.CheckBox();
            this.cDeltaPressure = new System.Windows.Forms.CheckBox();
            this.lProfile = new System.Windows.Forms.Label();
            this.cbProfile = new System.Windows.Forms.ComboBox();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.Location = new System.Drawing.Point(3, 6);
            this.lName.Name = "lName";
            this.lName.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(90, 3);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(220, 20);
            this.tbName.TabIndex = 0;
            // 
            // lLabel
            // 
            this.lLabel.AutoSize = true;
            this.lLabel.Location = new System.Drawing.Point(3, 32);
            this.lLabel.Name = "lLabel";
            this.lLabel.Text = "Label";
            // 
            // tbLabel
            // 
            this.tbLabel.Location = new System.Drawing.Point(90, 29);
            this.tbLabel.Name = "tbLabel";
            this.tbLabel.Size = new System.Drawing.Size(220, 20);
            this.tbLabel.TabIndex = 1;
            // 
            // lUnit
            // 
            this.lUnit.AutoSize = true;
            this.lUnit.Location = new System.Drawing.Point(3, 58);
            this.lUnit.Name = "lUnit";
            this.lUnit.Text = "Unit";
            // 
            // tbUnit
            // 
            this.tbUnit.Location = new System.Drawing.Point(90, 55);
            this.tbUnit.Name = "tbUnit";
            this.tbUnit.Size = new System.Drawing.Size(220, 20);
            this.tbUnit.TabIndex = 2;
            // 
            // cTemperature
            // 
            this.cTemperature.AutoSize = true;
            this.cTemperature.Location = new System.Drawing.Point(90, 83);
            this.cTemperature.Name = "cTemperature";
            this.cTemperature.TabIndex = 3;
            this.cTemperature.Text = "Temperature";
            this.cTemperature.UseVisualStyleBackColor = true;
            // 
            // cHumidity
            // 
            this.cHumidity.AutoSize = true;
            this.cHumidity.Location = new System.Drawing.Point(90, 106);
            this.cHumidity.Name = "cHumidity";
            this.cHumidity.TabIndex = 4;
            this.cHumidity.Text = "Humidity";
            this.cHumidity.UseVisualStyleBackColor = true;
            // 
            // cDeltaPressure
            // 
            this.cDeltaPressure.AutoSize = true;
            this.cDeltaPressure.Location = new System.Drawing.Point(90, 129);
            this.cDeltaPressure.Name = "cDeltaPressure";
            this.cDeltaPressure.TabIndex = 5;
            this.cDeltaPressure.Text = "Differential pressure";
            this.cDeltaPressure.UseVisualStyleBackColor = true;
            // 
            // lProfile
            // 
            this.lProfile.AutoSize = true;
            this.lProfile.Location = new System.Drawing.Point(3, 158);
            this.lProfile.Name = "lProfile";
            this.lProfile.Text = "Profile";
            // 
            // cbProfile
            // 
            this.cbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProfile.Location = new System.Drawing.Point(90, 155);
            this.cbProfile.Name = "cbProfile";
            this.cbProfile.Size = new System.Drawing.Size(220, 21);
            this.cbProfile.TabIndex = 6;
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // ucFridge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lLabel);
            this.Controls.Add(this.tbLabel);
            this.Controls.Add(this.lUnit);
            this.Controls.Add(this.tbUnit);
            this.Controls.Add(this.cTemperature);
            this.Controls.Add(this.cHumidity);
            this.Controls.Add(this.cDeltaPressure);
            this.Controls.Add(this.lProfile);
            this.Controls.Add(this.cbProfile);
            this.Name = "ucFridge";
            this.Size = new System.Drawing.Size(330, 182);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lLabel;
        private System.Windows.Forms.TextBox tbLabel;
        private System.Windows.Forms.Label lUnit;
        private System.Windows.Forms.TextBox tbUnit;
        private System.Windows.Forms.CheckBox cTemperature;
        private System.Windows.Forms.CheckBox cHumidity;
        private System.Windows.Forms.CheckBox cDeltaPressure;
        private System.Windows.Forms.Label lProfile;
        private System.Windows.Forms.ComboBox cbProfile;
        private System.Windows.Forms.ErrorProvider epError;
    }
}
