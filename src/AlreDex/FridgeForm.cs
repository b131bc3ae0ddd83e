/*
 * Modal editor for one FRIDGE record, titled with the sensor label. The constructor passes the
 * record, database, resource manager, usedNames list and showProfiles flag to the embedded editor
 * control. OK replaces F with the control's Get result and closes with DialogResult.OK, but only
 * after the control's Check succeeds. Cancel leaves F as passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;


namespace AlreDex
{
    public class FridgeForm : Form
    {
        public TSLog21Data.FRIDGE F;

        private ucFridge ucFridgeData;
        private Button bOk;
        private Button bCancel;
        private IContainer components = null;

        public FridgeForm(TSLog21Data.FRIDGE F, TSLog21Data.Database data, ResourceManager locRM, List<string> usedNames, string sensorLabel, bool showProfiles)
        {
            InitializeComponent();

            Text = sensorLabel;

            this.F = F;

            ucFridgeData.Set(F, data, locRM, usedNames, showProfiles);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            if (!ucFridgeData.Check()) return;

            F = ucFridgeData.Get();

            DialogResult = DialogResult.OK;
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FridgeForm));
            this.bOk = new Button();
            this.bCancel = new Button();
            this.ucFridgeData = new ucFridge();
            this.SuspendLayout();
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.bOk.Name = "bOk";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // ucFridgeData
            // 
            resources.ApplyResources(this.ucFridgeData, "ucFridgeData");
            this.ucFridgeData.BackColor = Color.Transparent;
            this.ucFridgeData.Name = "ucFridgeData";
            // 
            // FridgeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.ucFridgeData);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FridgeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
