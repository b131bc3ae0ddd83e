namespace RalroTor
{
    partial class ucRepeatMonthDays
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRepeatMonthDays));
            this.c1 = new System.Windows.Forms.CheckBox();
            this.c2 = new System.Windows.Forms.CheckBox();
            this.c3 = new System.Windows.Forms.CheckBox();
            this.c6 = new System.Windows.Forms.CheckBox();
            this.c5 = new System.Windows.Forms.CheckBox();
            this.c4 = new System.Windows.Forms.CheckBox();
            this.c7 = new System.Windows.Forms.CheckBox();
            this.c14 = new System.Windows.Forms.CheckBox();
            this.c13 = new System.Windows.Forms.CheckBox();
            this.c12 = new System.Windows.Forms.CheckBox();
            this.c11 = new System.Windows.Forms.CheckBox();
            this.c10 = new System.Windows.Forms.CheckBox();
            this.c9 = new System.Windows.Forms.CheckBox();
            this.c8 = new System.Windows.Forms.CheckBox();
            this.c28 = new System.Windows.Forms.CheckBox();
            this.c27 = new System.Windows.Forms.CheckBox();
            this.c26 = new System.Windows.Forms.CheckBox();
            this.c25 = new System.Windows.Forms.CheckBox();
            this.c24 = new System.Windows.Forms.CheckBox();
            this.c23 = new System.Windows.Forms.CheckBox();
            this.c22 = new System.Windows.Forms.CheckBox();
            this.c21 = new System.Windows.Forms.CheckBox();
            this.c20 = new System.Windows.Forms.CheckBox();
            this.c19 = new System.Windows.Forms.CheckBox();
            this.c18 = new System.Windows.Forms.CheckBox();
            this.c17 = new System.Windows.Forms.CheckBox();
            this.c16 = new System.Windows.Forms.CheckBox();
            this.c15 = new System.Windows.Forms.CheckBox();
            this.cLast = new System.Windows.Forms.CheckBox();
            this.c31 = new System.Windows.Forms.CheckBox();
            this.c30 = new System.Windows.Forms.CheckBox();
            this.c29 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // c1
            // 
            resources.ApplyResources(this.c1, "c1");
            this.c1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c1.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c1.Name = "c1";
            this.c1.UseVisualStyleBackColor = true;
            this.c1.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c2
            // 
            resources.ApplyResources(this.c2, "c2");
            this.c2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c2.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c2.Name = "c2";
            this.c2.UseVisualStyleBackColor = true;
            this.c2.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c3
            // 
            resources.ApplyResources(this.c3, "c3");
            this.c3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c3.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c3.Name = "c3";
            this.c3.UseVisualStyleBackColor = true;
            this.c3.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c6
            // 
            resources.ApplyResources(this.c6, "c6");
            this.c6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c6.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c6.Name = "c6";
            this.c6.UseVisualStyleBackColor = true;
            this.c6.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c5
            // 
            resources.ApplyResources(this.c5, "c5");
            this.c5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c5.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c5.Name = "c5";
            this.c5.UseVisualStyleBackColor = true;
            this.c5.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c4
            // 
            resources.ApplyResources(this.c4, "c4");
            this.c4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c4.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c4.Name = "c4";
            this.c4.UseVisualStyleBackColor = true;
            this.c4.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c7
            // 
            resources.ApplyResources(this.c7, "c7");
            this.c7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c7.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c7.Name = "c7";
            this.c7.UseVisualStyleBackColor = true;
            this.c7.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c14
            // 
            resources.ApplyResources(this.c14, "c14");
            this.c14.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c14.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c14.Name = "c14";
            this.c14.UseVisualStyleBackColor = true;
            this.c14.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c13
            // 
            resources.ApplyResources(this.c13, "c13");
            this.c13.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c13.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c13.Name = "c13";
            this.c13.UseVisualStyleBackColor = true;
            this.c13.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c12
            // 
            resources.ApplyResources(this.c12, "c12");
            this.c12.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c12.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c12.Name = "c12";
            this.c12.UseVisualStyleBackColor = true;
            this.c12.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c11
            // 
            resources.ApplyResources(this.c11, "c11");
            this.c11.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c11.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c11.Name = "c11";
            this.c11.UseVisualStyleBackColor = true;
            this.c11.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c10
            // 
            resources.ApplyResources(this.c10, "c10");
            this.c10.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c10.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c10.Name = "c10";
            this.c10.UseVisualStyleBackColor = true;
            this.c10.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c9
            // 
            resources.ApplyResources(this.c9, "c9");
            this.c9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c9.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c9.Name = "c9";
            this.c9.UseVisualStyleBackColor = true;
            this.c9.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c8
            // 
            resources.ApplyResources(this.c8, "c8");
            this.c8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c8.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c8.Name = "c8";
            this.c8.UseVisualStyleBackColor = true;
            this.c8.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c28
            // 
            resources.ApplyResources(this.c28, "c28");
            this.c28.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c28.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c28.Name = "c28";
            this.c28.UseVisualStyleBackColor = true;
            this.c28.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c27
            // 
            resources.ApplyResources(this.c27, "c27");
            this.c27.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c27.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c27.Name = "c27";
            this.c27.UseVisualStyleBackColor = true;
            this.c27.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c26
            // 
            resources.ApplyResources(this.c26, "c26");
            this.c26.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c26.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c26.Name = "c26";
            this.c26.UseVisualStyleBackColor = true;
            this.c26.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c25
            // 
            resources.ApplyResources(this.c25, "c25");
            this.c25.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c25.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c25.Name = "c25";
            this.c25.UseVisualStyleBackColor = true;
            this.c25.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c24
            // 
            resources.ApplyResources(this.c24, "c24");
            this.c24.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c24.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c24.Name = "c24";
            this.c24.UseVisualStyleBackColor = true;
            this.c24.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c23
            // 
            resources.ApplyResources(this.c23, "c23");
            this.c23.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c23.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c23.Name = "c23";
            this.c23.UseVisualStyleBackColor = true;
            this.c23.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c22
            // 
            resources.ApplyResources(this.c22, "c22");
            this.c22.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c22.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c22.Name = "c22";
            this.c22.UseVisualStyleBackColor = true;
            this.c22.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c21
            // 
            resources.ApplyResources(this.c21, "c21");
            this.c21.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c21.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c21.Name = "c21";
            this.c21.UseVisualStyleBackColor = true;
            this.c21.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c20
            // 
            resources.ApplyResources(this.c20, "c20");
            this.c20.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c20.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c20.Name = "c20";
            this.c20.UseVisualStyleBackColor = true;
            this.c20.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c19
            // 
            resources.ApplyResources(this.c19, "c19");
            this.c19.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c19.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c19.Name = "c19";
            this.c19.UseVisualStyleBackColor = true;
            this.c19.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c18
            // 
            resources.ApplyResources(this.c18, "c18");
            this.c18.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c18.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c18.Name = "c18";
            this.c18.UseVisualStyleBackColor = true;
            this.c18.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c17
            // 
            resources.ApplyResources(this.c17, "c17");
            this.c17.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c17.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c17.Name = "c17";
            this.c17.UseVisualStyleBackColor = true;
            this.c17.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c16
            // 
            resources.ApplyResources(this.c16, "c16");
            this.c16.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c16.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c16.Name = "c16";
            this.c16.UseVisualStyleBackColor = true;
            this.c16.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c15
            // 
            resources.ApplyResources(this.c15, "c15");
            this.c15.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c15.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c15.Name = "c15";
            this.c15.UseVisualStyleBackColor = true;
            this.c15.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // cLast
            // 
            resources.ApplyResources(this.cLast, "cLast");
            this.cLast.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cLast.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.cLast.Name = "cLast";
            this.cLast.UseVisualStyleBackColor = true;
            this.cLast.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c31
            // 
            resources.ApplyResources(this.c31, "c31");
            this.c31.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c31.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c31.Name = "c31";
            this.c31.UseVisualStyleBackColor = true;
            this.c31.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c30
            // 
            resources.ApplyResources(this.c30, "c30");
            this.c30.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c30.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c30.Name = "c30";
            this.c30.UseVisualStyleBackColor = true;
            this.c30.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // c29
            // 
            resources.ApplyResources(this.c29, "c29");
            this.c29.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.c29.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.c29.Name = "c29";
            this.c29.UseVisualStyleBackColor = true;
            this.c29.CheckedChanged += new System.EventHandler(this.c1_CheckedChanged);
            // 
            // ucRepeatMonthDays
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cLast);
            this.Controls.Add(this.c31);
            this.Controls.Add(this.c30);
            this.Controls.Add(this.c29);
            this.Controls.Add(this.c28);
            this.Controls.Add(this.c27);
            this.Controls.Add(this.c26);
            this.Controls.Add(this.c25);
            this.Controls.Add(this.c24);
            this.Controls.Add(this.c23);
            this.Controls.Add(this.c22);
            this.Controls.Add(this.c21);
            this.Controls.Add(this.c20);
            this.Controls.Add(this.c19);
            this.Controls.Add(this.c18);
            this.Controls.Add(this.c17);
            this.Controls.Add(this.c16);
            this.Controls.Add(this.c15);
            this.Controls.Add(this.c14);
            this.Controls.Add(this.c13);
            this.Controls.Add(this.c12);
            this.Controls.Add(this.c11);
            this.Controls.Add(this.c10);
            this.Controls.Add(this.c9);
            this.Controls.Add(this.c8);
            this.Controls.Add(this.c7);
            this.Controls.Add(this.c6);
            this.Controls.Add(this.c5);
            this.Controls.Add(this.c4);
            this.Controls.Add(this.c3);
            this.Controls.Add(this.c2);
            this.Controls.Add(this.c1);
            this.Name = "ucRepeatMonthDays";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox c1;
        private System.Windows.Forms.CheckBox c2;
        private System.Windows.Forms.CheckBox c3;
        private System.Windows.Forms.CheckBox c6;
        private System.Windows.Forms.CheckBox c5;
        private System.Windows.Forms.CheckBox c4;
        private System.Windows.Forms.CheckBox c7;
        private System.Windows.Forms.CheckBox c14;
        private System.Windows.Forms.CheckBox c13;
        private System.Windows.Forms.CheckBox c12;
        private System.Windows.Forms.CheckBox c11;
        private System.Windows.Forms.CheckBox c10;
        private System.Windows.Forms.CheckBox c9;
        private System.Windows.Forms.CheckBox c8;
        private System.Windows.Forms.CheckBox c28;
        private System.Windows.Forms.CheckBox c27;
        private System.Windows.Forms.CheckBox c26;
        private System.Windows.Forms.CheckBox c25;
        private System.Windows.Forms.CheckBox c24;
        private System.Windows.Forms.CheckBox c23;
        private System.Windows.Forms.CheckBox c22;
        private System.Windows.Forms.CheckBox c21;
        private System.Windows.Forms.CheckBox c20;
        private System.Windows.Forms.CheckBox c19;
        private System.Windows.Forms.CheckBox c18;
        private System.Windows.Forms.CheckBox c17;
        private System.Windows.Forms.CheckBox c16;
        private System.Windows.Forms.CheckBox c15;
        private System.Windows.Forms.CheckBox cLast;
        private System.Windows.Forms.CheckBox c31;
        private System.Windows.Forms.CheckBox c30;
        private System.Windows.Forms.CheckBox c29;
    }
}
