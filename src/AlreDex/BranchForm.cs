/*
 * Modal editor for one BRANCH record, titled with the group label; the constructor hands the
 * record, resource manager and usedNames list to the embedded editor control. OK closes with
 * DialogResult.OK only when the control's Check passes, after B is replaced by the control's Get
 * result. Cancel closes and leaves B as it was passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;
using TSLog21;


namespace AlreDex
{
    public class BranchForm : Form
    {
        public TSLog21Data.BRANCH B;

        private ucBranch ucBranchData;
        private Button bOk;
        private Button bCancel;
        private IContainer components = null;

        public BranchForm(TSLog21Data.BRANCH B, ResourceManager locRM, List<string> usedNames, string groupLabel)
        {
            InitializeComponent();

            Text = groupLabel;

            this.B = B;

            ucBranchData.Set(B, locRM, usedNames);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // The OK button has no DialogResult of its own, so returning here keeps the dialog
            // open for correction.
            if (!ucBranchData.Check()) return;

            B = ucBranchData.Get();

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BranchForm));
            this.bOk = new Button();
            this.bCancel = new Button();
            this.ucBranchData = new ucBranch();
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
            // ucBranchData
            // 
            resources.ApplyResources(this.ucBranchData, "ucBranchData");
            this.ucBranchData.BackColor = Color.Transparent;
            this.ucBranchData.Name = "ucBranchData";
            // 
            // BranchForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.ucBranchData);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "BranchForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
