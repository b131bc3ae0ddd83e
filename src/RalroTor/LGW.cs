/*
 * Dialog for setting up a gateway through a ucLGW control. The constructor gives a gateway with no
 * Data the default configuration's Data, then passes it and the database to the control. OK reads
 * the gateway back, builds an API client from its address, password and frequency plan, and awaits
 * a fixed series of setup calls with the form disabled; the dialog closes with OK only when all of
 * them succeed.
 */
using System;
using System.Windows.Forms;
using LoRaNode;
using System.Collections.Generic;

namespace RalroTor
    {
    public partial class LGW : Form
        {
        #region CONSTRUCTORS
        public LGW(TSLog21Data.GATEWAY G, TSLog21Data.Database db)
            {
            InitializeComponent();
            // G itself must not be null; missing Data is replaced so the control has a
            // configuration to show.
            if (G.Data == null)
                {
                LORAGW_CONFIGURATION confTemplate = new LORAGW_CONFIGURATION();
                G.Data = confTemplate.Data;
                }
            ucLGW1.Set(G, db);
            bCancel.Focus();
            }
        #endregion
        #region EVENTS
        private async void Ok_Click(object sender, EventArgs e)
            {
            TSLog21Data.GATEWAY G = ucLGW1.Get();
            if (G != null)
                {
                LORAGW_CONFIGURATION lgwConf = new LORAGW_CONFIGURATION(G.Data);
                LoRaAPI API = new LoRaAPI(lgwConf.IPAddress,lgwConf.Password,lgwConf.FrequencyPlan);

                this.Enabled = false;

                // Calls run one after another; the first that throws skips the rest, re-enables
                // the form, shows its message and leaves the dialog open.
                try
                    {
                    await API.setAdminPassword();
                    await API.getOrCreateOrganization();
                    await API.getOrCreateNetworkServer();
                    await API.ClearGatewayServiceList();
                    await API.getOrCreateServiceProfile();
                    await API.getOrCreateDeviceProfile();
                    await API.getOrCreateApplication();
                    }
                catch (Exception ex)
                    {
                    this.Enabled = true;
                    MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                    }

                this.Enabled = true;

                DialogResult = DialogResult.OK;
                }
            }


        public List<TSLog21Data.CHANGE> Changes
            {
            get
                {
                return ucLGW1.Changes();
                }
            }
        #endregion

        #region PUBLIC METHODS
        public TSLog21Data.GATEWAY Get()
            {
            return ucLGW1.Get();
            }
        #endregion
        }

    }
