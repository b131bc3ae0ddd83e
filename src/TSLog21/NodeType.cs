/*
 * Dialog that collects a new node's type, identifier and sensor setting, either as a LoRa node
 * (picked from nodes reported by gateways, or typed as four serial parts) or as a ZED node. On
 * load it inserts a scan-start command for each LoRa gateway into the database, and on closing it
 * inserts the matching stop commands. Meanwhile a 5-second timer reloads the received-node list
 * while the LoRa tab is open. OK stores the result in the public Type, UId, UIdEnd and Sensor
 * fields before setting DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using TSLog21Data;
using AlreDex;

namespace TSLog21
{
    public partial class NodeType : Form
    {
        private Database database;

        /// <summary>
        /// Results read after OK; UIdEnd is assigned only when the manual LoRa page is used.
        /// </summary>
        public NODE.TYPE Type;
        public string UId;
        public string UIdEnd;
        /// <summary>
        /// For LoRa this holds the bitmap from SensorsSelection; for ZED, the numeric up-down
        /// value.
        /// </summary>
        public int Sensor;

        /// <summary>
        /// Toggled by bRange; when true, the end-serial boxes and their labels are visible.
        /// </summary>
        public bool range = false;

        /// <summary>
        /// True while the list is being rebound, so the selection handler ignores the events that
        /// rebinding raises.
        /// </summary>
        private bool receiving = false;
        /// <summary>
        /// Last bound received-node list, compared by count to decide whether to rebind.
        /// </summary>
        BindingList<ITEM> items = null;

        public NodeType(Database database)
        {
            InitializeComponent();

            this.database = database;
            Type = NODE.TYPE.LORA;
            UId = string.Empty;
            UIdEnd = string.Empty;
            Sensor = 0;
            tbSerial1.Text = "00";
            tbSerial2.Text = "00";
            tbSerial3.Text = "00";
            tbSerial4.Text = "00";
            tbSerial1End.Text = "00";
            tbSerial2End.Text = "00";
            tbSerial3End.Text = "00";
            tbSerial4End.Text = "00";

            // Fills the received-node list before the form is shown, because tab 0 (LoRa) is
            // selected by default.
            tRefresh_Tick(null, null);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            if (tcType.SelectedIndex == -1)
                return;

            switch(tcType.SelectedIndex)
            {
                // LoRa
                case 0:
                    Type = NODE.TYPE.LORA;

                    SensorsSelection ss = new SensorsSelection();
                    // Cancelling sensor selection returns early, leaving the dialog open with no
                    // result.
                    if(ss.ShowDialog() != DialogResult.OK) return;

                    if (tcAutoMan.SelectedTab == pageAuto)
                        UId = lbReceivedNotAdded.SelectedItem == null ? string.Empty : lbReceivedNotAdded.SelectedItem.ToString().ToUpper();
                    else
                    {
                        // The 8-character prefix plus the four boxes must total 16 characters, so
                        // the boxes together need 8, e.g. "00" four times gives 8 + 8 = 16. The
                        // end serial is built whether or not range is on.
                        UId = "D01411E0" + tbSerial1.Text + tbSerial2.Text + tbSerial3.Text + tbSerial4.Text;
                        UIdEnd = "D01411E0" + tbSerial1End.Text + tbSerial2End.Text + tbSerial3End.Text + tbSerial4End.Text;
                    }           
                    
                    Sensor = ss.SensorsSelectionBitmap;

                    // Applies to both pages: an empty auto selection gives length 0 and fails
                    // here, with the error icon placed on tbSerial4.
                    if(UId.Length != 16)
                    {
                        epError.SetError(tbSerial4, "Total serial size is 16 character. Please check them again.");
                        return;
                    }

                    break;

                // ZED
                case 1:
                    Type = NODE.TYPE.ZED;
                    // ZED input is taken as typed, with no length check.
                    UId = tbUIdZED.Text;
                    Sensor = (int) nudSensorZed.Value;
                    break;

                default:
                    Type = NODE.TYPE.LORA;
                    break;
            }

            DialogResult = DialogResult.OK;
        }

        private void tcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(tcType.SelectedIndex)
            {
                // Lowering Value before Maximum keeps the value inside the new limit, e.g. 5
                // becomes 3 on the LoRa tab and 3 becomes 2 on the ZED tab.
                case 0:     // LoRa
                    // Reset Zed UI
                    if (nudSensorZed.Value > 3) nudSensorZed.Value = 3;
                    nudSensorZed.Maximum = 3;
                    break;

                case 1:     // Zed
                    if (nudSensorZed.Value > 2) nudSensorZed.Value = 2;
                    nudSensorZed.Maximum = 2;
                    // Every switch to the ZED tab resets the identifier box.
                    tbUIdZED.Text = "000";
                    break;
            }
        }
        private void bRange_Click(object sender, EventArgs e)
        {
            // Each click flips the mode and shows or hides the end-serial boxes and labels 7 to 9
            // together.
            if(!range)
            {
                range = true;
                bRange.BackColor = SystemColors.Window;
                tbSerial1End.Visible = true;
                tbSerial2End.Visible = true;
                tbSerial3End.Visible = true;
                tbSerial4End.Visible = true;
                label7.Visible = true;
                label8.Visible = true;
                label9.Visible = true;
            }
            else
            {
                range = false;
                bRange.BackColor = Color.Transparent;
                tbSerial1End.Visible = false;
                tbSerial2End.Visible = false;
                tbSerial3End.Visible = false;
                tbSerial4End.Visible = false;
                label7.Visible = false;
                label8.Visible = false;
                label9.Visible = false;
            }
        }
        private bool SendCommand(COMMAND cmd)
        {
            try
            {
                cmd.Status = COMMAND.STATUS.START;
                // A failed insert returns false without writing a trace; the callers shown here
                // ignore the result.
                if (!database.Insert(cmd))
                    return false;
                database.AddTrace(TRACE.ACTION.COMMAND_SENT, cmd.What, cmd.Destination, "");
                return true;
            }
            catch (ThreadAbortException ex)
            {
                // Thread aborts propagate; any other exception is written to the console and
                // reported as false.
                throw ex;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        private void NodeType_Load(object sender, EventArgs e)
        {
            BindingList<ITEM> gateways = database.Items(typeof(GATEWAY));
            foreach (GATEWAY gateway in gateways)
            {
                // Only LoRa gateways receive the scan command.
                if (gateway.Type != TSLog21Data.GATEWAY.TYPE.LORA)
                    continue;

                // Start grabbing the LoRa Nodes
                COMMAND cmd = new COMMAND(COMMAND.CMD_NODE_SCAN_START, gateway.Name,
                                          database.workstation, database.user);
                SendCommand(cmd);
            }

            // Polling starts after the scan commands are queued.
            tRefresh.Enabled = true;
        }

        private void NodeType_FormClosing(object sender, FormClosingEventArgs e)
        {
            BindingList<ITEM> gateways = database.Items(typeof(GATEWAY));
            foreach (GATEWAY gateway in gateways)
            {
                if (gateway.Type != TSLog21Data.GATEWAY.TYPE.LORA)
                    continue;

                // Stop grabbing the LoRa Nodes
                COMMAND cmd = new COMMAND(COMMAND.CMD_NODE_SCAN_STOP, gateway.Name, database.workstation, database.user);
                // Sends the stop command to each LoRa gateway whether the dialog closes by OK or
                // by Cancel.
                SendCommand(cmd);
            }
        }

        private void ReceivedNodes()
        {
            try
            {
                // Guard against re-entry while a reload is in progress.
                if (receiving) return;
                receiving = true;

                BindingList<ITEM> lItems = database.Items(typeof(RECEIVED_NODE));
                // Rebinds only when the count changes, e.g. from 3 to 4 nodes. A list whose count
                // stays the same is not rebound, which keeps the current selection across timer
                // ticks.
                if (items == null || items.Count != lItems.Count)
                {
                    items = lItems;
                    lbReceivedNotAdded.DataSource = items;
                }
            }
            finally
            {
                // Cleared in finally so that an exception from the database does not leave the
                // selection handler disabled.
                receiving = false;
            }
        }

        private void bRefresh_Click(object sender, EventArgs e)
        {
            ReceivedNodes();
        }

        private void lbReceivedNotAdded_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores empty selections, items that are not received nodes, and the events raised
            // while the list is rebinding.
            if (lbReceivedNotAdded.SelectedItem == null || 
                !(lbReceivedNotAdded.SelectedItem is RECEIVED_NODE) || 
                receiving)
                return;

            RECEIVED_NODE node = (RECEIVED_NODE) lbReceivedNotAdded.SelectedItem;
            string[] parts = node.Serial.Split('-');

            // A serial with fewer than 8 dash-separated parts leaves the boxes unchanged;
            // otherwise parts 4 to 7 fill the four manual serial boxes.
            if (parts.Length < 8) return;

            tbSerial1.Text = parts[4];
            tbSerial2.Text = parts[5];
            tbSerial3.Text = parts[6];
            tbSerial4.Text = parts[7];
        }

        private void tRefresh_Tick(object sender, EventArgs e)
        {
            // Polls only while the LoRa tab is selected.
            if (tcType.SelectedTab == tbLoRa)
                ReceivedNodes();
        }
    }
}
