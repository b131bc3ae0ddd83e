using System;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21 {
    /// <summary>
    /// User control for signature settings.
    /// </summary>
    public partial class ucSignature : UserControl {

        #region ElectronicSignatureCheched event
        // Event argument
        public class ElectronicSignatureCheckedEventArgs : EventArgs 
        {
            private bool value; 
            public ElectronicSignatureCheckedEventArgs(bool value) { this.value = value; }

            // Accessors
            public bool Value { get { return value; } }
        }
        // Define the delegate
        public delegate void ElectronicSignatureCheckedHandler(object sender, ElectronicSignatureCheckedEventArgs e);
        // Delegate event
        public event ElectronicSignatureCheckedHandler ElectronicSignatureChecked;
        // Delegate call
        protected virtual void OnElectronicSignatureChecked(ElectronicSignatureCheckedEventArgs e) {
            if(ElectronicSignatureChecked != null) ElectronicSignatureChecked(this, e);
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ucSignature() {
            InitializeComponent();
        }

        /// <summary>
        /// Set the control
        /// </summary>
        public void Set(CONFIGURATION_SETTINGS_USER.SIGNATURE signature) {
            switch(signature.SignatureMode) {
                case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.ALL_ACTIONS:
                    rSignatureAll.Checked = true;
                    break;
                case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_ACTION:
                    rSignatureFirst.Checked = true;
                    break;
                case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_AND_LAST_ACTIONS:
                    rSignatureFirstAndLast.Checked = true;
                    break;
                case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.LAST_ACTION:
                    rSignatureLast.Checked = true;
                    break;
                case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.NONE:
                    rSignatureNone.Checked = true;
                    break;
            }
            cSignatureName.Checked = signature.SignatureName;
            cSignatureImage.Checked = signature.SignatureImage;
            cSignatureHand.Checked = signature.SignatureHand;
        }

        /// <summary>
        /// Check settings
        /// </summary>
        public bool Check() {
            return true;
        }

        /// <summary>
        /// Get settings
        /// </summary>
        public CONFIGURATION_SETTINGS_USER.SIGNATURE Get() {
            CONFIGURATION_SETTINGS_USER.SIGNATURE S = new CONFIGURATION_SETTINGS_USER.SIGNATURE();
            if(rSignatureNone.Checked) S.SignatureMode = CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.NONE;
            if(rSignatureFirst.Checked) S.SignatureMode = CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_ACTION;
            if(rSignatureFirstAndLast.Checked) S.SignatureMode = CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_AND_LAST_ACTIONS;
            if(rSignatureLast.Checked) S.SignatureMode = CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.LAST_ACTION;
            if(rSignatureAll.Checked) S.SignatureMode = CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.ALL_ACTIONS;
            S.SignatureName = cSignatureName.Checked;
            S.SignatureImage = cSignatureImage.Checked;
            S.SignatureHand = cSignatureHand.Checked;
            return S;
        }

        private void cSignatureName_CheckedChanged(object sender, EventArgs e) {
            OnElectronicSignatureChecked(new ElectronicSignatureCheckedEventArgs(cSignatureName.Visible && cSignatureName.Checked));
        }

        private void rSignatureNone_CheckedChanged(object sender, EventArgs e) {
            cSignatureHand.Visible = 
            cSignatureImage.Visible =
            cSignatureName.Visible = !rSignatureNone.Checked;
            cSignatureName_CheckedChanged(null, null);
        }
    }
}
