namespace TSLog21
{
    partial class NodeType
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeType));
            this.tbUIdZED = new System.Windows.Forms.TextBox();
            this.nudSensorZed = new System.Windows.Forms.NumericUpDown();
            this.lUId = new System.Windows.Forms.Label();
            this.lSensor = new System.Windows.Forms.Label();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            this.tcType = new System.Windows.Forms.TabControl();
            this.tbLoRa = new System.Windows.Forms.TabPage();
            this.tcAutoMan = new System.Windows.Forms.TabControl();
            this.pageAuto = new System.Windows.Forms.TabPage();
            this.lbReceivedNotAdded = new System.Windows.Forms.ListBox();
            this.pageManual = new System.Windows.Forms.TabPage();
            this.tbSerial1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bRange = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSerial4End = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbSerial4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbSerial3End = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbSerial3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbSerial2End = new System.Windows.Forms.TextBox();
            this.tbSerial1End = new System.Windows.Forms.TextBox();
            this.tbSerial2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudSensorLoRa = new System.Windows.Forms.NumericUpDown();
            this.tabZed = new System.Windows.Forms.TabPage();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.tRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudSensorZed)).BeginInit();
            this.tcType.SuspendLayout();
            this.tbLoRa.SuspendLayout();
            this.tcAutoMan.SuspendLayout();
            this.pageAuto.SuspendLayout();
            this.pageManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensorLoRa)).BeginInit();
            this.tabZed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // tbUIdZED
            // 
            resources.ApplyResources(this.tbUIdZED, "tbUIdZED");
            this.tbUIdZED.Name = "tbUIdZED";
            // 
            // nudSensorZed
            // 
            resources.ApplyResources(this.nudSensorZed, "nudSensorZed");
            this.nudSensorZed.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudSensorZed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSensorZed.Name = "nudSensorZed";
            this.nudSensorZed.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lUId
            // 
            resources.ApplyResources(this.lUId, "lUId");
            this.lUId.Name = "lUId";
            // 
            // lSensor
            // 
            resources.ApplyResources(this.lSensor, "lSensor");
            this.lSensor.Name = "lSensor";
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.bOk.Name = "bOk";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // tcType
            // 
            this.tcType.Controls.Add(this.tbLoRa);
            this.tcType.Controls.Add(this.tabZed);
            resources.ApplyResources(this.tcType, "tcType");
            this.tcType.Name = "tcType";
            this.tcType.SelectedIndex = 0;
            this.tcType.SelectedIndexChanged += new System.EventHandler(this.tcType_SelectedIndexChanged);
            // 
            // tbLoRa
            // 
            this.tbLoRa.Controls.Add(this.tcAutoMan);
            resources.ApplyResources(this.tbLoRa, "tbLoRa");
            this.tbLoRa.Name = "tbLoRa";
            this.tbLoRa.UseVisualStyleBackColor = true;
            // 
            // tcAutoMan
            // 
            this.tcAutoMan.Controls.Add(this.pageAuto);
            this.tcAutoMan.Controls.Add(this.pageManual);
            resources.ApplyResources(this.tcAutoMan, "tcAutoMan");
            this.tcAutoMan.Name = "tcAutoMan";
            this.tcAutoMan.SelectedIndex = 0;
            // 
            // pageAuto
            // 
            this.pageAuto.Controls.Add(this.lbReceivedNotAdded);
            resources.ApplyResources(this.pageAuto, "pageAuto");
            this.pageAuto.Name = "pageAuto";
            this.pageAuto.UseVisualStyleBackColor = true;
            // 
            // lbReceivedNotAdded
            // 
            resources.ApplyResources(this.lbReceivedNotAdded, "lbReceivedNotAdded");
            this.lbReceivedNotAdded.FormattingEnabled = true;
            this.lbReceivedNotAdded.Name = "lbReceivedNotAdded";
            this.lbReceivedNotAdded.SelectedIndexChanged += new System.EventHandler(this.lbReceivedNotAdded_SelectedIndexChanged);
            // 
            // pageManual
            // 
            this.pageManual.Controls.Add(this.tbSerial1);
            this.pageManual.Controls.Add(this.label1);
            this.pageManual.Controls.Add(this.bRange);
            this.pageManual.Controls.Add(this.label3);
            this.pageManual.Controls.Add(this.tbSerial4End);
            this.pageManual.Controls.Add(this.label4);
            this.pageManual.Controls.Add(this.tbSerial4);
            this.pageManual.Controls.Add(this.label5);
            this.pageManual.Controls.Add(this.tbSerial3End);
            this.pageManual.Controls.Add(this.label7);
            this.pageManual.Controls.Add(this.tbSerial3);
            this.pageManual.Controls.Add(this.label8);
            this.pageManual.Controls.Add(this.tbSerial2End);
            this.pageManual.Controls.Add(this.tbSerial1End);
            this.pageManual.Controls.Add(this.tbSerial2);
            this.pageManual.Controls.Add(this.label6);
            this.pageManual.Controls.Add(this.label2);
            this.pageManual.Controls.Add(this.label9);
            this.pageManual.Controls.Add(this.nudSensorLoRa);
            resources.ApplyResources(this.pageManual, "pageManual");
            this.pageManual.Name = "pageManual";
            this.pageManual.UseVisualStyleBackColor = true;
            // 
            // tbSerial1
            // 
            resources.ApplyResources(this.tbSerial1, "tbSerial1");
            this.tbSerial1.Name = "tbSerial1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // bRange
            // 
            this.bRange.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.bRange, "bRange");
            this.bRange.Name = "bRange";
            this.bRange.UseVisualStyleBackColor = false;
            this.bRange.Click += new System.EventHandler(this.bRange_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbSerial4End
            // 
            resources.ApplyResources(this.tbSerial4End, "tbSerial4End");
            this.tbSerial4End.Name = "tbSerial4End";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbSerial4
            // 
            resources.ApplyResources(this.tbSerial4, "tbSerial4");
            this.tbSerial4.Name = "tbSerial4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbSerial3End
            // 
            resources.ApplyResources(this.tbSerial3End, "tbSerial3End");
            this.tbSerial3End.Name = "tbSerial3End";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tbSerial3
            // 
            resources.ApplyResources(this.tbSerial3, "tbSerial3");
            this.tbSerial3.Name = "tbSerial3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tbSerial2End
            // 
            resources.ApplyResources(this.tbSerial2End, "tbSerial2End");
            this.tbSerial2End.Name = "tbSerial2End";
            // 
            // tbSerial1End
            // 
            resources.ApplyResources(this.tbSerial1End, "tbSerial1End");
            this.tbSerial1End.Name = "tbSerial1End";
            // 
            // tbSerial2
            // 
            resources.ApplyResources(this.tbSerial2, "tbSerial2");
            this.tbSerial2.Name = "tbSerial2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // nudSensorLoRa
            // 
            resources.ApplyResources(this.nudSensorLoRa, "nudSensorLoRa");
            this.nudSensorLoRa.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudSensorLoRa.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSensorLoRa.Name = "nudSensorLoRa";
            this.nudSensorLoRa.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tabZed
            // 
            this.tabZed.Controls.Add(this.tbUIdZED);
            this.tabZed.Controls.Add(this.nudSensorZed);
            this.tabZed.Controls.Add(this.lUId);
            this.tabZed.Controls.Add(this.lSensor);
            resources.ApplyResources(this.tabZed, "tabZed");
            this.tabZed.Name = "tabZed";
            this.tabZed.UseVisualStyleBackColor = true;
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // tRefresh
            // 
            this.tRefresh.Interval = 5000;
            this.tRefresh.Tick += new System.EventHandler(this.tRefresh_Tick);
            // 
            // NodeType
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tcType);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "NodeType";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NodeType_FormClosing);
            this.Load += new System.EventHandler(this.NodeType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSensorZed)).EndInit();
            this.tcType.ResumeLayout(false);
            this.tbLoRa.ResumeLayout(false);
            this.tcAutoMan.ResumeLayout(false);
            this.pageAuto.ResumeLayout(false);
            this.pageManual.ResumeLayout(false);
            this.pageManual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensorLoRa)).EndInit();
            this.tabZed.ResumeLayout(false);
            this.tabZed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox tbUIdZED;
        private System.Windows.Forms.NumericUpDown nudSensorZed;
        private System.Windows.Forms.Label lUId;
        private System.Windows.Forms.Label lSensor;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.TabControl tcType;
        private System.Windows.Forms.TabPage tbLoRa;
        private System.Windows.Forms.TabPage tabZed;
        private System.Windows.Forms.ErrorProvider epError;
        private System.Windows.Forms.ListBox lbReceivedNotAdded;
        private System.Windows.Forms.Timer tRefresh;
        private System.Windows.Forms.TabControl tcAutoMan;
        private System.Windows.Forms.TabPage pageAuto;
        private System.Windows.Forms.TabPage pageManual;
        private System.Windows.Forms.TextBox tbSerial1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bRange;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbSerial4End;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbSerial4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbSerial3End;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbSerial3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbSerial2End;
        private System.Windows.Forms.TextBox tbSerial1End;
        private System.Windows.Forms.TextBox tbSerial2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudSensorLoRa;
    }
}
