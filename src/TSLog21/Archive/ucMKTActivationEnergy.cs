/*
 * Provides a small input panel with one text box for a profile's activation energy. The value is
 * loaded from a PROFILE by Set, parsed and validated by Check, and written back by Get. Check
 * stores the parsed number in a field, and Get reads that field, so Get always runs Check first.
 * Validation errors are shown through an ErrorProvider, with text from the resource manager passed
 * in.
 */
#region Using directives

using System;
using System.Resources;

using TSLog21Data;

#endregion

namespace AlreDex.Archive {
    public class ucMKTActivationEnergy : System.Windows.Forms.UserControl {
        #region Fields
        PROFILE profile;
        ResourceManager locRM;
        double activationEnergy;
        #endregion

        #region Designer
        private System.Windows.Forms.TextBox tbActivationEnergy;
        private System.Windows.Forms.Label lActivationEnergy;
        private System.Windows.Forms.ErrorProvider epError;
        private System.ComponentModel.IContainer components = null;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Clears both references. Both constructors call this after InitializeComponent.
        /// </summary>
        void Init() {
            profile = null;
            locRM = null;
        }
        
        /// <summary>
		/// Default constructor
		/// </summary>
        public ucMKTActivationEnergy() {
			InitializeComponent();
            Init();
        }
        
        public ucMKTActivationEnergy(ResourceManager locRM, PROFILE profile) {
			InitializeComponent();
        	Init();
            
            this.locRM = locRM;
            this.profile = profile;
        }
        #endregion

        #region Public Methods
        public void Set(ResourceManager locRM, PROFILE profile) {
            this.locRM = locRM;
            this.profile = profile;
            // profile must be non-null, since its ActivationEnergy is read and formatted with the
            // current culture.
            tbActivationEnergy.Text = profile.ActivationEnergy.ToString();
        }

        /// <summary>
        /// If parsing fails, locRM must already be set, by Set or the two-argument constructor,
        /// because the error text is looked up through it.
        /// </summary>
        public bool Check() {
            epError.Clear();
            if (!Double.TryParse(tbActivationEnergy.Text, out activationEnergy)) {
                epError.SetError(tbActivationEnergy, locRM.GetString("strActivationEnergyNotValid"));
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns null when the text does not parse and leaves p unchanged. Otherwise it writes
        /// into p and returns that same instance.
        /// </summary>
        public PROFILE Get(PROFILE p) {
            if (!Check())
                return null;
            else {
                p.ActivationEnergy = activationEnergy;
                return p;
            }
        }
        #endregion

        #region Windows Forms Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tbActivationEnergy = new System.Windows.Forms.TextBox();
            this.lActivationEnergy = new System.Windows.Forms.Label();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.SuspendLayout();
            // 
            // tbActivationEnergy
            // 
            this.tbActivationEnergy.Location = new System.Drawing.Point(180, 3);
            this.tbActivationEnergy.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tbActivationEnergy.Name = "tbActivationEnergy";
            this.tbActivationEnergy.Size = new System.Drawing.Size(81, 20);
            this.tbActivationEnergy.TabIndex = 18;
            // 
            // lActivationEnergy
            // 
            this.lActivationEnergy.AutoSize = true;
            this.lActivationEnergy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lActivationEnergy.Location = new System.Drawing.Point(2, 6);
            this.lActivationEnergy.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lActivationEnergy.Name = "lActivationEnergy";
            this.lActivationEnergy.Size = new System.Drawing.Size(136, 13);
            this.lActivationEnergy.TabIndex = 17;
            this.lActivationEnergy.Text = "Activation energy (kJ/mole)";
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // ucMKTActivationEnergy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbActivationEnergy);
            this.Controls.Add(this.lActivationEnergy);
            this.Name = "ucMKTActivationEnergy";
            this.Size = new System.Drawing.Size(296, 27);
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
