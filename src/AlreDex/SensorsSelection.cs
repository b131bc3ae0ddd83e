/*
 * A dialog that asks for one or both of two sensors. On OK it stores the choice as a bit mask in a
 * public field that the caller reads after the dialog closes. Layout and text come from the form's
 * resources, and the error message comes from the AlreDex.Strings table.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace AlreDex
{
    public class SensorsSelection : Form
    {
        /// <summary>
        /// Bit 0 means sensor 1 and bit 1 means sensor 2. After OK the value is 1, 2 or 3;
        /// otherwise it stays 0.
        /// </summary>
        public byte SensorsSelectionBitmap = 0;
        ResourceManager locRM = null;

        public SensorsSelection ()
        {
            InitializeComponent();
            SensorsSelectionBitmap = 0;
            locRM = new ResourceManager("AlreDex.Strings", Assembly.GetExecutingAssembly());
        }

          /// <summary>
          /// With neither box ticked, shows an error icon next to the first checkbox and keeps the
          /// dialog open. Adding the bits gives the same result as OR here because they do not
          /// overlap: both ticked gives 0 + 1 + 2 = 3.
          /// </summary>
          private void bOk_Click(object sender, EventArgs e)
        {
            if ((!cbSensor1.Checked)&&(!cbSensor2.Checked))
            {
                epError.SetError(cbSensor1, locRM.GetString ("strSensorSelectionError"));
                return;
            }
            if (cbSensor1.Checked)
                SensorsSelectionBitmap = (byte)(SensorsSelectionBitmap + 0x1);
            if (cbSensor2.Checked)
                SensorsSelectionBitmap = (byte)(SensorsSelectionBitmap + 0x2);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Setting DialogResult closes the dialog and leaves the mask at 0.
        /// </summary>
        private void bCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorsSelection));
            this.lSensors = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbSensor1 = new System.Windows.Forms.CheckBox();
            this.cbSensor2 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bOk = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // lSensors
            // 
            resources.ApplyResources(this.lSensors, "lSensors");
            this.epError.SetError(this.lSensors, resources.GetString("lSensors.Error"));
            this.epError.SetIconAlignment(this.lSensors, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSensors.IconAlignment"))));
            this.epError.SetIconPadding(this.lSensors, ((int)(resources.GetObject("lSensors.IconPadding"))));
            this.lSensors.Name = "lSensors";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.epError.SetError(this.pictureBox1, resources.GetString("pictureBox1.Error"));
            this.epError.SetIconAlignment(this.pictureBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBox1.IconAlignment"))));
            this.epError.SetIconPadding(this.pictureBox1, ((int)(resources.GetObject("pictureBox1.IconPadding"))));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // cbSensor1
            // 
            resources.ApplyResources(this.cbSensor1, "cbSensor1");
            this.epError.SetError(this.cbSensor1, resources.GetString("cbSensor1.Error"));
            this.epError.SetIconAlignment(this.cbSensor1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbSensor1.IconAlignment"))));
            this.epError.SetIconPadding(this.cbSensor1, ((int)(resources.GetObject("cbSensor1.IconPadding"))));
            this.cbSensor1.Name = "cbSensor1";
            this.cbSensor1.UseVisualStyleBackColor = true;
            // 
            // cbSensor2
            // 
            resources.ApplyResources(this.cbSensor2, "cbSensor2");
            this.epError.SetError(this.cbSensor2, resources.GetString("cbSensor2.Error"));
            this.epError.SetIconAlignment(this.cbSensor2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbSensor2.IconAlignment"))));
            this.epError.SetIconPadding(this.cbSensor2, ((int)(resources.GetObject("cbSensor2.IconPadding"))));
            this.cbSensor2.Name = "cbSensor2";
            this.cbSensor2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.epError.SetError(this.label1, resources.GetString("label1.Error"));
            this.epError.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.epError.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.epError.SetError(this.label2, resources.GetString("label2.Error"));
            this.epError.SetIconAlignment(this.label2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label2.IconAlignment"))));
            this.epError.SetIconPadding(this.label2, ((int)(resources.GetObject("label2.IconPadding"))));
            this.label2.Name = "label2";
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.epError.SetError(this.bOk, resources.GetString("bOk.Error"));
            this.epError.SetIconAlignment(this.bOk, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bOk.IconAlignment"))));
            this.epError.SetIconPadding(this.bOk, ((int)(resources.GetObject("bOk.IconPadding"))));
            this.bOk.Name = "bOk";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.epError.SetError(this.bCancel, resources.GetString("bCancel.Error"));
            this.epError.SetIconAlignment(this.bCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bCancel.IconAlignment"))));
            this.epError.SetIconPadding(this.bCancel, ((int)(resources.GetObject("bCancel.IconPadding"))));
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            resources.ApplyResources(this.epError, "epError");
            // 
            // SensorsSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.cbSensor2);
            this.Controls.Add(this.cbSensor1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lSensors);
            this.Name = "SensorsSelection";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lSensors;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox cbSensor1;
        private System.Windows.Forms.CheckBox cbSensor2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.ErrorProvider epError;
    }
}
