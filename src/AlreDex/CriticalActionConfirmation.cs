/*
 * Red warning dialog whose OK button stays disabled until the user types an exact confirmation
 * phrase. The constructor uses the TYPE value as an index to pick a message key and a phrase key.
 * It shows the localized message and stores the localized phrase in the input box's Tag. Each text
 * change compares the typed text against that Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;


namespace AlreDex
{
    public class CriticalActionConfirmation : Form
    {
        private TextBox tbMessage;
        private Button bOk;
        private Button bCancel;
        private TextBox tbConfirmationText;

        /// <summary>
        /// Both arrays are indexed by (int)TYPE, so their order must follow the enum:
        /// CREATE_DATABASE is 0 and RESTORE_DATABASE is 1.
        /// </summary>
        string[] Messages = { "camCREATE_DATABASE", "camRESTORE_DATABASE" };
        string[] Confirmations = { "cacCREATE_DATABASE", "cacRESTORE_DATABASE" };

        private IContainer components = null;

        public enum TYPE { CREATE_DATABASE, RESTORE_DATABASE };

        public CriticalActionConfirmation(ResourceManager locRM, TYPE type)
        {
            InitializeComponent();

            Icon = System.Drawing.SystemIcons.Error;

            tbMessage.Text = locRM.GetString(Messages[(int)type]);

            tbConfirmationText.Tag = locRM.GetString(Confirmations[(int)type]);
        }

        private void tbConfirmationText_TextChanged(object sender, EventArgs e)
        {
            // string.Equals is ordinal and case-sensitive, so typing "abc" does not match "ABC".
            bOk.Enabled = tbConfirmationText.Text.Equals((string)tbConfirmationText.Tag);
        }

        private void CriticalActionConfirmation_Load(object sender, EventArgs e)
        {
            tbConfirmationText.Focus();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CriticalActionConfirmation));
            this.tbMessage = new TextBox();
            this.bOk = new Button();
            this.bCancel = new Button();
            this.tbConfirmationText = new TextBox();
            this.SuspendLayout();
            // 
            // tbMessage
            // 
            this.tbMessage.AcceptsReturn = true;
            this.tbMessage.AcceptsTab = true;
            resources.ApplyResources(this.tbMessage, "tbMessage");
            this.tbMessage.BackColor = Color.Brown;
            this.tbMessage.ForeColor = Color.Gold;
            this.tbMessage.Name = "tbMessage";
            this.tbMessage.ReadOnly = true;
            // 
            // bOk
            // 
            resources.ApplyResources(this.bOk, "bOk");
            this.bOk.DialogResult = DialogResult.OK;
            this.bOk.Name = "bOk";
            this.bOk.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // tbConfirmationText
            // 
            resources.ApplyResources(this.tbConfirmationText, "tbConfirmationText");
            this.tbConfirmationText.Name = "tbConfirmationText";
            this.tbConfirmationText.TextChanged += new EventHandler(this.tbConfirmationText_TextChanged);
            // 
            // CriticalActionConfirmation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Red;
            this.ControlBox = false;
            this.Controls.Add(this.tbConfirmationText);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.tbMessage);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CriticalActionConfirmation";
            this.Load += new EventHandler(this.CriticalActionConfirmation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
