/*
 * Dialog around a ucEAPL control: the constructor hands the gateway to the control, and OK closes
 * the dialog only when the control's Get yields a gateway, while Changes and Get read straight
 * from the control.
 */
using System;
using System.Windows.Forms;
using TSLog21Data;
using System.Collections.Generic;

namespace RalroTor
    {
    public partial class EAPL : Form
        {
        #region Construction
        public EAPL(GATEWAY G)
            {
            InitializeComponent();
            
            ucEAPL1.Set(G);
            }
        #endregion
        #region EVENTS
        private void Ok_Click(object sender, EventArgs e)
            {
            // A null result keeps the dialog open, since DialogResult stays unset.
            if (ucEAPL1.Get() == null)
                return;
            DialogResult = DialogResult.OK;          
            }

        #endregion

        #region PUBLIC METHODS

        public List<TSLog21Data.CHANGE> Changes
            {
            get
                {
                return ucEAPL1.Changes;
                }
            }
        public GATEWAY Get()
            {
            return ucEAPL1.Get();            
            }



        #endregion



        }
    }
