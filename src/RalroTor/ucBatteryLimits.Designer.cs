
namespace RalroTor
    {
    partial class ucBatteryLimits
        {
        private TSLog21Data.CONFIGURATION_SETTINGS_ALARM.BATTERY_VALUES battery_values;

        #region Component Designer generated code

        private void Init()
            {
            battery_values = new TSLog21Data.CONFIGURATION_SETTINGS_ALARM.BATTERY_VALUES();
            }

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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBatteryLimits));
            this.lEmpty = new System.Windows.Forms.Label();
            this.tbEmpty = new System.Windows.Forms.TextBox();
            this.pbEmpty = new System.Windows.Forms.PictureBox();
            this.pbLow = new System.Windows.Forms.PictureBox();
            this.tbLow = new System.Windows.Forms.TextBox();
            this.lLow = new System.Windows.Forms.Label();
            this.pbFull = new System.Windows.Forms.PictureBox();
            this.tbFull = new System.Windows.Forms.TextBox();
            this.lFull = new System.Windows.Forms.Label();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // lEmpty
            // 
            resources.ApplyResources(this.lEmpty, "lEmpty");
            this.epError.SetError(this.lEmpty, resources.GetString("lEmpty.Error"));
            this.epError.SetIconAlignment(this.lEmpty, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lEmpty.IconAlignment"))));
            this.epError.SetIconPadding(this.lEmpty, ((int)(resources.GetObject("lEmpty.IconPadding"))));
            this.lEmpty.Name = "lEmpty";
            // 
            // tbEmpty
            // 
            resources.ApplyResources(this.tbEmpty, "tbEmpty");
            this.epError.SetError(this.tbEmpty, resources.GetString("tbEmpty.Error"));
            this.epError.SetIconAlignment(this.tbEmpty, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbEmpty.IconAlignment"))));
            this.epError.SetIconPadding(this.tbEmpty, ((int)(resources.GetObject("tbEmpty.IconPadding"))));
            this.tbEmpty.Name = "tbEmpty";
            // 
            // pbEmpty
            // 
            resources.ApplyResources(this.pbEmpty, "pbEmpty");
            this.epError.SetError(this.pbEmpty, resources.GetString("pbEmpty.Error"));
            this.epError.SetIconAlignment(this.pbEmpty, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pbEmpty.IconAlignment"))));
            this.epError.SetIconPadding(this.pbEmpty, ((int)(resources.GetObject("pbEmpty.IconPadding"))));
            this.pbEmpty.Name = "pbEmpty";
            this.pbEmpty.TabStop = false;
            // 
            // pbLow
            // 
            resources.ApplyResources(this.pbLow, "pbLow");
            this.epError.SetError(this.pbLow, resources.GetString("pbLow.Error"));
            this.epError.SetIconAlignment(this.pbLow, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pbLow.IconAlignment"))));
            this.epError.SetIconPadding(this.pbLow, ((int)(resources.GetObject("pbLow.IconPadding"))));
            this.pbLow.Name = "pbLow";
            this.pbLow.TabStop = false;
            // 
            // tbLow
            // 
            resources.ApplyResources(this.tbLow, "tbLow");
            this.epError.SetError(this.tbLow, resources.GetString("tbLow.Error"));
            this.epError.SetIconAlignment(this.tbLow, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbLow.IconAlignment"))));
            this.epError.SetIconPadding(this.tbLow, ((int)(resources.GetObject("tbLow.IconPadding"))));
            this.tbLow.Name = "tbLow";
            // 
            // lLow
            // 
            resources.ApplyResources(this.lLow, "lLow");
            this.epError.SetError(this.lLow, resources.GetString("lLow.Error"));
            this.epError.SetIconAlignment(this.lLow, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLow.IconAlignment"))));
            this.epError.SetIconPadding(this.lLow, ((int)(resources.GetObject("lLow.IconPadding"))));
            this.lLow.Name = "lLow";
            // 
            // pbFull
            // 
            resources.ApplyResources(this.pbFull, "pbFull");
            this.epError.SetError(this.pbFull, resources.GetString("pbFull.Error"));
            this.epError.SetIconAlignment(this.pbFull, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pbFull.IconAlignment"))));
            this.epError.SetIconPadding(this.pbFull, ((int)(resources.GetObject("pbFull.IconPadding"))));
            this.pbFull.Name = "pbFull";
            this.pbFull.TabStop = false;
            // 
            // tbFull
            // 
            resources.ApplyResources(this.tbFull, "tbFull");
            this.epError.SetError(this.tbFull, resources.GetString("tbFull.Error"));
            this.epError.SetIconAlignment(this.tbFull, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbFull.IconAlignment"))));
            this.epError.SetIconPadding(this.tbFull, ((int)(resources.GetObject("tbFull.IconPadding"))));
            this.tbFull.Name = "tbFull";
            // 
            // lFull
            // 
            resources.ApplyResources(this.lFull, "lFull");
            this.epError.SetError(this.lFull, resources.GetString("lFull.Error"));
            this.epError.SetIconAlignment(this.lFull, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lFull.IconAlignment"))));
            this.epError.SetIconPadding(this.lFull, ((int)(resources.GetObject("lFull.IconPadding"))));
            this.lFull.Name = "lFull";
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            resources.ApplyResources(this.epError, "epError");
            // 
            // ucBatteryLimits
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbFull);
            this.Controls.Add(this.tbFull);
            this.Controls.Add(this.lFull);
            this.Controls.Add(this.pbLow);
            this.Controls.Add(this.tbLow);
            this.Controls.Add(this.lLow);
            this.Controls.Add(this.pbEmpty);
            this.Controls.Add(this.tbEmpty);
            this.Controls.Add(this.lEmpty);
            this.epError.SetError(this, resources.GetString("$this.Error"));
            this.epError.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.epError.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "ucBatteryLimits";
            ((System.ComponentModel.ISupportInitialize)(this.pbEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            #endregion
            }
        private System.Windows.Forms.Label lEmpty;
        private System.Windows.Forms.TextBox tbEmpty;
        private System.Windows.Forms.PictureBox pbEmpty;
        private System.Windows.Forms.PictureBox pbLow;
        private System.Windows.Forms.TextBox tbLow;
        private System.Windows.Forms.Label lLow;
        private System.Windows.Forms.PictureBox pbFull;
        private System.Windows.Forms.TextBox tbFull;
        private System.Windows.Forms.Label lFull;
        private System.Windows.Forms.ErrorProvider epError;
        #endregion
        }
    }
