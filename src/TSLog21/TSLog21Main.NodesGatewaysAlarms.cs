/*
 * Handlers and list fillers for the node, gateway, alarm, user and profile pages of the main form,
 * all working through the shared data object. Each add or edit handler opens an editor dialog and
 * stops on anything but OK. It then writes the result with Insert or Update, adds trace entries
 * only when that write succeeds, and refills the matching list view so the screen shows what is
 * stored. The Fill methods rebuild a list view from data, tag each row with its item, and mark
 * rows whose IsValid check against VERSION.Last() fails. Alarm configuration editors are saved
 * when the user leaves them: the Selected handlers remember the editor page on show in
 * tpAlarmLastSelected, and the Selecting handlers call UpdateAlarmConfigurations first, cancelling
 * the tab change when an editor yields no configuration. SMS credit is fetched on a
 * BackgroundWorker that hands its result over through the SMSSkebbyCredit field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalroTor;
using TSLog21Data;

namespace TSLog21
{
    public partial class TSLog21Main : Form
    {
        /// <summary>
        /// Adds one node, or for LoRa a range of serials, in three stages: NodeType picks type,
        /// serial and sensors, a Node dialog edits the configuration bytes, and then one NODE row
        /// per serial and selected sensor is inserted. Cancelling either dialog ends the handler
        /// before anything is written and without refreshing the list.
        /// </summary>
        private void bNodeAdd_Click(object sender, EventArgs e)
        {
            NodeType n = new NodeType(data);
            if (n.ShowDialog() != DialogResult.OK) return;
            // Starting configuration for the chosen type. The ZED branch always replaces it. In
            // the LoRa branch it stays only when neither sensor bit 0 nor bit 1 is set; then no
            // dialog opens and the insert loops below add nothing either.
            Node o = new Node(n.Type, n.UId, n.Sensor, n.Type == NODE.TYPE.LORA ? new LoRaNode.LORANODE_CONFIGURATION().Data : new ZED.ZED_CONFIGURATION().Data, data);
            if (n.Type == NODE.TYPE.LORA)
            {
                // Sensor is a bit mask: bit 0 stands for sensor 1 and bit 1 for sensor 2, so
                // Sensor 3 opens a dialog for each. Each pass replaces o, so the bytes stored
                // afterwards come from the last dialog confirmed, and cancelling any one of them
                // ends the whole add.
                for (int s = 0; s < 2; s++)
                {
                    if ((n.Sensor & (1 << s)) == 0) continue;
                    // When rows already exist for this serial, the first one's bytes seed the
                    // dialog instead of defaults.
                    BindingList<NODE> o2 = data.NodesByUId(n.UId);
                    if (o2.Count > 0)
                    {
                        byte[] d = o2[0].Data;
                        // The first 44 bytes of the stored data go into a 46-byte buffer, so the
                        // last two bytes start at zero, and the stored data must hold at least 44
                        // bytes or Array.Copy throws. This dialog gets the whole mask n.Sensor,
                        // while the default path below gets the single sensor number s + 1.
                        byte[] d2 = new byte[46];
                        Array.Copy(d, 0, d2, 0, 44);
                        o = new Node(n.Type, n.UId, n.Sensor, d2, data);
                    }
                    else o = new Node(n.Type, n.UId, s + 1, new LoRaNode.LORANODE_CONFIGURATION().Data, data);
                    if (o.ShowDialog() != DialogResult.OK) return;
                }
            }
            else
            {
                o = new Node(n.Type, n.UId, n.Sensor, new ZED.ZED_CONFIGURATION().Data, data);
                if (o.ShowDialog() != DialogResult.OK) return;
            }

            // A confirmed dialog can still leave Data null; then nothing is inserted and the list
            // is not refreshed.
            if (o.Data == null) return;
            if (n.Type == NODE.TYPE.LORA)
            {
                // n.range selects every serial from UId to UIdEnd; otherwise only UId is added.
                if (n.range)
                {
                    ulong start, end;
                    // Serials are read as hexadecimal with invariant culture. A serial that does
                    // not parse, or is too large for a UInt64, makes TryParse fail and the range
                    // is skipped.
                    bool startb = UInt64.TryParse(n.UId, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out start);
                    bool endb = UInt64.TryParse(n.UIdEnd, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out end);
                    // A range whose two ends are equal, or whose end is below its start, adds no
                    // nodes at all. Only ranges with at least two serials go through this loop.
                    if (startb && endb && end > start)
                    {
                        // The count includes both ends: start 0x10 and end 0x12 give num 3 and the
                        // serials 0000000000000010, 0000000000000011 and 0000000000000012, since
                        // X16 pads to 16 upper-case hex digits.
                        ulong num = end - start + 1;
                        for (uint i = 0; i < num; i++)
                        {
                            for (int s = 0; s < 2; s++)
                            {
                                if ((n.Sensor & (1 << s)) == 0) continue;
                                string uid = (start + (ulong)i).ToString("X16");
                                NODE node = new NODE(n.Type, uid, s + 1);
                                // For every serial and sensor a Node is built over the confirmed
                                // template bytes and AddNodeIfNecessary is called on it; the row
                                // then takes node2.Data as it stands after that call.
                                Node node2 = new Node(n.Type, uid, s + 1, o.Data, data);
                                node2.AddNodeIfNecessary();
                                node.Data = node2.Data;
                                // Pending one second past Updated makes FillNodes show the row as
                                // Updating for as long as Pending stays later than Updated.
                                node.Pending = node.Updated.AddSeconds(1);
                                // Insert failures other than a duplicate pass silently. A
                                // duplicate shows a message for each serial and sensor it hits,
                                // and the loop carries on with the rest.
                                if (data.Insert(node))
                                {
                                    data.AddTrace(TRACE.ACTION.INSERT, "Added node " + node.UId, "", "");
                                }
                                else if (data.LastErrorIsDuplicated())
                                {
                                    MessageBox.Show(locRM.GetString("strDuplicatedFridge"), locRM.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Question);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Single serial: the same confirmed bytes are stored once per selected bit, as
                    // sensor 1, sensor 2 or both.
                    for (int s = 0; s < 2; s++)
                    {
                        if ((n.Sensor & (1 << s)) == 0) continue;
                        NODE node = new NODE(n.Type, n.UId, s + 1);
                        node.Data = o.Data;
                        node.Pending = node.Updated.AddSeconds(1);
                        if (data.Insert(node))
                        {
                            data.AddTrace(TRACE.ACTION.INSERT, "Added node " + node.UId, "", "");
                        }
                        else if (data.LastErrorIsDuplicated())
                        {
                            MessageBox.Show(locRM.GetString("strDuplicatedFridge"), locRM.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Question);
                        }
                    }

                }
            }
            else
            {
                // A ZED node is stored as one row that keeps the whole Sensor value rather than
                // one row per bit.
                NODE node = new NODE(n.Type, n.UId, n.Sensor);
                node.Data = o.Data;
                node.Pending = node.Updated.AddSeconds(1);
                if (data.Insert(node))
                {
                    data.AddTrace(TRACE.ACTION.INSERT, "Added node " + node.UId, "", "");
                }
                else if (data.LastErrorIsDuplicated())
                {
                    MessageBox.Show(locRM.GetString("strDuplicatedFridge"), locRM.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
            // Runs after every insert attempt, failed ones included, so the list matches what data
            // holds.
            FillNodes();
        }

        private void bNodeRefresh_Click(object sender, EventArgs e)
        {
            FillNodes();
        }

        /// <summary>
        /// Rebuilds lvNodes from every NODE item. It also deletes each RECEIVED_NODE whose
        /// upper-cased text equals a listed node's UId, so a serial that has been configured leaves
        /// data's received-node items.
        /// </summary>
        private void FillNodes()
        {
            BindingList<ITEM> l_nodes = data.Items(typeof(NODE));
            // BeginUpdate and EndUpdate bracket the rebuild so the list view repaints once. When
            // data returns null, the list is left empty and lNodesHacked keeps its previous
            // visibility.
            lvNodes.BeginUpdate();
            lvNodes.Items.Clear();
            if (l_nodes != null)
            {
                bool bHacked = false;
                foreach (NODE n in l_nodes)
                {
                    // A row whose IsValid check against the latest VERSION fails gets an asterisk
                    // after its UId. Any such row makes lNodesHacked visible for this fill.
                    bool hacked = !n.IsValid(VERSION.Last());
                    bHacked |= hacked;
                    ListViewItem li = new ListViewItem(hacked ? n.UId + "*" : n.UId);
                    li.Tag = n;
                    // Nodes with FId zero or below are greyed; the others keep the default
                    // background.
                    li.BackColor = n.FId > 0 ? li.BackColor : Color.LightGray;
                    String type = n.Type.ToString();
                    switch (n.Type)
                    {
                        case NODE.TYPE.ZED:
                            type = "ZED";
                            break;
                        case NODE.TYPE.LORA:
                            type = "LORA";
                            break;
                    }
                    li.SubItems.Add(type);
                    li.SubItems.Add(n.Sensor.ToString());
                    // A node just added by bNodeAdd_Click has Pending one second after Updated, so
                    // it shows Updating.
                    li.SubItems.Add(n.Pending > n.Updated ? "Updating" : "Updated");
                    lvNodes.Items.Add(li);
                    
                    // The received items are read again for each node, so ones deleted for earlier
                    // nodes are gone from later reads. ToUpper is applied only to the received
                    // side, so a node UId holding lower-case letters never matches.
                    BindingList<ITEM> rnodes = data.Items(typeof(RECEIVED_NODE));
                    foreach (RECEIVED_NODE rn in rnodes)
                    {
                        if (rn.ToString().ToUpper() == n.UId)
                        {
                            data.Delete(rn);
                        }
                    }
                }
                lNodesHacked.Visible = bHacked;
            }
            lvNodes.EndUpdate();

        }

        /// <summary>
        /// Opens the editor that matches the gateway's type; for any other type no dialog opens,
        /// Changes stays null and the list is just refilled. The result of Get is written only when
        /// it is non-null and Changes is non-empty, and one UPDATE trace per change follows a
        /// successful Update.
        /// </summary>
        private void bGatewayEdit_Click(object sender, EventArgs e)
        {
            if (lvGateways.SelectedItems.Count != 1) return;
            GATEWAY g = (GATEWAY)lvGateways.SelectedItems[0].Tag;
            if (g == null) return;
            List<CHANGE> Changes = null;
            switch (g.Type)
            {
                case GATEWAY.TYPE.EAPL:
                    EAPL e1 = new EAPL(g);
                    if (e1.ShowDialog() != DialogResult.OK) return;
                    g = e1.Get();
                    Changes = e1.Changes;
                    break;
                case GATEWAY.TYPE.LORA:
                    LGW e2 = new LGW(g, data);
                    if (e2.ShowDialog() != DialogResult.OK) return;
                    g = e2.Get();
                    Changes = e2.Changes;
                    break;
            }
            if (g != null)
            {
                if (Changes != null && Changes.Count > 0)
                {
                    if (data.Update(g))
                    {
                        foreach (CHANGE c in Changes)
                        {
                            data.AddTrace(TRACE.ACTION.UPDATE, c.What, c.OldValue, c.NewValue);
                        }
                    }
                }
            }

            FillGateways();
        }    

        /// <summary>
        /// Creates a blank EAPL gateway, lets the EAPL dialog fill it in and inserts whatever Get
        /// returns; a failed insert adds no trace and shows no message.
        /// </summary>
        private void bGatewayAddEAPL_Click(object sender, EventArgs e)
        {
            GATEWAY g = new GATEWAY();
            g.Type = GATEWAY.TYPE.EAPL;
            EAPL e1 = new EAPL(g);
            if (e1.ShowDialog() != DialogResult.OK) return;
            g = e1.Get();
            if (g != null)
            {
                if (data.Insert(g))
                {
                    data.AddTrace(TRACE.ACTION.INSERT, "Added gateway eapl " + g.Name, "", "");
                }
            }
            FillGateways();
        }

        /// <summary>
        /// Same as the EAPL add, except that the LGW dialog also receives data.
        /// </summary>
        private void bGatewayAddLora_Click(object sender, EventArgs e)
        {
            GATEWAY g = new GATEWAY();
            g.Type = GATEWAY.TYPE.LORA;
            LGW e1 = new LGW(g, data);
            if (e1.ShowDialog() != DialogResult.OK) return;
            g = e1.Get();
            if (g != null)
            {
                if (data.Insert(g))
                {
                    data.AddTrace(TRACE.ACTION.INSERT, "Added gateway lora " + g.Name, "", "");
                }
            }
            FillGateways();
        }

        /// <summary>
        /// A gateway is removed with data.Delete, whereas alarm users and groups are only marked as
        /// deleted and kept.
        /// </summary>
        private void bGatewayDelete_Click(object sender, EventArgs e)
        {
            if (lvGateways.SelectedItems.Count != 1) return;
            GATEWAY g = (GATEWAY)lvGateways.SelectedItems[0].Tag;
            if (MessageBox.Show(locRM.GetString("strDeleteGateway"), locRM.GetString("strWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (data.Delete(g))
            {
                data.AddTrace(TRACE.ACTION.DELETE, "Gateway " + g.Name + " deleted.", "", "");
            }
            FillGateways();
        }

        /// <summary>
        /// Same pattern as FillNodes without the colouring or the received-node cleanup. The type
        /// column shows EAPL or LORA, or the enum name for any other type.
        /// </summary>
        private void FillGateways()
        {
            BindingList<ITEM> l_gateways = data.Items(typeof(GATEWAY));
            lvGateways.BeginUpdate();
            lvGateways.Items.Clear();
            if (l_gateways != null)
            {
                bool bHacked = false;
                foreach (GATEWAY g in l_gateways)
                {
                    bool hacked = !g.IsValid(VERSION.Last());
                    bHacked |= hacked;
                    ListViewItem li = new ListViewItem(hacked ? g.Name + "*" : g.Name);
                    li.Tag = g;
                    String type = g.Type.ToString();
                    switch (g.Type)
                    {
                        case GATEWAY.TYPE.EAPL:
                            type = "EAPL";
                            break;
                        case GATEWAY.TYPE.LORA:
                            type = "LORA";
                            break;
                    }
                    li.SubItems.Add(type);
                    lvGateways.Items.Add(li);
                }
                lGatewaysHacked.Visible = bHacked;
            }
            lvGateways.EndUpdate();
        }

        /// <summary>
        /// Edits are written only when the dialog reports at least one change; confirming with no
        /// changes leaves data untouched but still refills the list.
        /// </summary>
        private void bAlarmUserEdit_Click(object sender, EventArgs e)
        {
            if (lvAlarmUsers.SelectedItems.Count != 1) return;
            ALARM_USER u = (ALARM_USER)lvAlarmUsers.SelectedItems[0].Tag;
            if (u == null) return;
            AlarmUser au = new AlarmUser(data, u);
            if (au.ShowDialog() != DialogResult.OK) return;
            u = au.Get();
            List<CHANGE> Changes = au.Changes;
            if (u != null && Changes != null && Changes.Count > 0)
            {
                if (data.Update(u))
                {
                    foreach (CHANGE c in Changes)
                    {
                        data.AddTrace(TRACE.ACTION.UPDATE, c.What, c.OldValue, c.NewValue);
                    }
                }
            }
            FillAlarmUsers();
        }

        /// <summary>
        /// A new ALARM_USER is inserted as the dialog returns it; a failed Insert shows nothing and
        /// adds no trace.
        /// </summary>
        private void bAlarmUserAdd_Click(object sender, EventArgs e)
        {
            AlarmUser au = new AlarmUser(data, new ALARM_USER());
            if (au.ShowDialog() != DialogResult.OK) return;
            ALARM_USER u = au.Get();
            if (u != null)
            {
                if (data.Insert(u))
                {
                    data.AddTrace(TRACE.ACTION.INSERT, "Added alarm user " + u.Name, "", "");
                }
            }
            FillAlarmUsers();
        }
        
        /// <summary>
        /// Deletion is soft: Deleted is set on the tagged object and saved with Update, so the row
        /// stays in data. Because the flag is set before Update, the object in memory keeps Deleted
        /// true even when Update fails.
        /// </summary>
        private void bAlarmUserDelete_Click(object sender, EventArgs e)
        {
            if (lvAlarmUsers.SelectedItems.Count != 1) return;
            ALARM_USER u = (ALARM_USER)lvAlarmUsers.SelectedItems[0].Tag;
            if (MessageBox.Show(locRM.GetString("strDeleteAlarmUser"), locRM.GetString("strWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            u.Deleted = true;
            if (data.Update(u))
            {
                data.AddTrace(TRACE.ACTION.DELETE, "Alarm user " + u.Name + " marked as deleted.", "", "");
            }
            FillAlarmUsers();
        }

        /// <summary>
        /// Disabled users are greyed. Nothing here filters out users marked Deleted, so whether
        /// they appear depends on what data.Items returns.
        /// </summary>
        private void FillAlarmUsers()
        {
            BindingList<ITEM> users = data.Items(typeof(ALARM_USER));
            lvAlarmUsers.BeginUpdate();
            lvAlarmUsers.Items.Clear();
            if (users != null)
            {
                bool bHacked = false;
                foreach (ALARM_USER u in users)
                {
                    bool hacked = !u.IsValid(VERSION.Last());
                    bHacked |= hacked;
                    ListViewItem li = new ListViewItem(hacked ? u.Name + "*" : u.Name);
                    li.BackColor = u.Enabled ? li.BackColor : Color.LightGray;
                    li.Tag = u;
                    li.SubItems.Add(u.EMail);
                    li.SubItems.Add(u.Phone);
                    lvAlarmUsers.Items.Add(li);
                }
                lAlarmUsersHacked.Visible = bHacked;
            }
            lvAlarmUsers.EndUpdate();
        }

        /// <summary>
        /// Same as FillAlarmUsers for ALARM_GROUP rows, with the description as the only extra
        /// column.
        /// </summary>
        private void FillAlarmGroups()
        {
            BindingList<ITEM> users = data.Items(typeof(ALARM_GROUP));
            lvAlarmGroups.BeginUpdate();
            lvAlarmGroups.Items.Clear();
            if (users != null)
            {
                bool bHacked = false;
                foreach (ALARM_GROUP u in users)
                {
                    bool hacked = !u.IsValid(VERSION.Last());
                    bHacked |= hacked;
                    ListViewItem li = new ListViewItem(hacked ? u.Name + "*" : u.Name);
                    li.BackColor = u.Enabled ? li.BackColor : Color.LightGray;
                    li.Tag = u;
                    li.SubItems.Add(u.Description);
                    lvAlarmGroups.Items.Add(li);
                }
                lAlarmGroupsHacked.Visible = bHacked;
            }
            lvAlarmGroups.EndUpdate();
        }

        /// <summary>
        /// GroupUsers edits the group; as with users, Update and its traces happen only when
        /// Changes is non-empty.
        /// </summary>
        private void bAlarmGroupEdit_Click(object sender, EventArgs e)
        {
            if (lvAlarmGroups.SelectedItems.Count != 1) return;
            ALARM_GROUP g = (ALARM_GROUP)lvAlarmGroups.SelectedItems[0].Tag;
            if (g == null) return;
            GroupUsers gu = new GroupUsers(data, g);
            if (gu.ShowDialog() != DialogResult.OK) return;
            g = gu.Get();
            List<CHANGE> Changes = gu.Changes;
            if (g != null && Changes != null && Changes.Count > 0)
            {
                if (data.Update(g))
                {
                    foreach (CHANGE c in Changes)
                    {
                        data.AddTrace(TRACE.ACTION.UPDATE, c.What, c.OldValue, c.NewValue);
                    }
                }
            }
            FillAlarmGroups();
        }

        private void bAlarmGroupAdd_Click(object sender, EventArgs e)
        {
            GroupUsers au = new GroupUsers(data, new ALARM_GROUP());
            if (au.ShowDialog() != DialogResult.OK) return;
            ALARM_GROUP g = au.Get();
            if (g != null)
            {
                if (data.Insert(g))
                {
                    data.AddTrace(TRACE.ACTION.INSERT, "Added alarm group " + g.Name, "", "");
                }
            }
            FillAlarmGroups();
        }

        private void bAlarmGroupDelete_Click(object sender, EventArgs e)
        {
            if (lvAlarmGroups.SelectedItems.Count != 1) return;
            ALARM_GROUP g = (ALARM_GROUP)lvAlarmGroups.SelectedItems[0].Tag;
            if (MessageBox.Show(locRM.GetString("strDeleteAlarmGroup"), locRM.GetString("strWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Soft deletion, as for alarm users: the group stays in data with Deleted set.
            g.Deleted = true;
            if (data.Update(g))
            {
                data.AddTrace(TRACE.ACTION.DELETE, "Alarm group " + g.Name + " marked as deleted.", "", "");
            }
            FillAlarmGroups();
        }

        /// <summary>
        /// Uses the editor's current values, which need not be stored yet. If the editor gives no
        /// configuration nothing happens; otherwise the string returned by Send is shown, even when
        /// it is empty.
        /// </summary>
        private void bAlarmEMailTest_Click(object sender, EventArgs e)
        {
            CONFIGURATION config = ucAlarmSenderEMail1.Get();
            if (config == null) return;
            ALARM_SENDER_EMAIL asemail = new ALARM_SENDER_EMAIL(null, config);
            MessageBox.Show(asemail.Send(tbAlarmEMailTestAddress.Text, "EMAIL TEST MESSAGE", "EMAIL TEST MESSAGE"));
        }

        /// <summary>
        /// Reloads both alarm lists and feeds the three configuration editors. A missing
        /// configuration is replaced by one built from default settings stamped with the current
        /// time. It is not stored here; UpdateAlarmConfigurations inserts such a configuration when
        /// its page is left, provided its Id is zero or below.
        /// </summary>
        private void FillAlarms()
        {
            FillAlarmUsers();
            FillAlarmGroups();

            CONFIGURATION config = data.Configuration(CONFIGURATION.TYPE.ALARM);
            if (config == null)
            {
                config = new CONFIGURATION(CONFIGURATION.TYPE.ALARM);
                config.Data = new CONFIGURATION_SETTINGS_ALARM(DateTime.Now).Data;
            }
            ucAlarmConfiguration1.Set(config);

            config = data.Configuration(CONFIGURATION.TYPE.ALARM_SENDER_EMAIL);
            if (config == null)
            {
                config = new CONFIGURATION(CONFIGURATION.TYPE.ALARM_SENDER_EMAIL);
                config.Data = new CONFIGURATION_SETTINGS_ALARM_EMAIL(DateTime.Now).Data;
            }
            ucAlarmSenderEMail1.Set(config);

            config = data.Configuration(CONFIGURATION.TYPE.ALARM_SENDER_SMS_SKEBBY);
            if (config == null)
            {
                config = new CONFIGURATION(CONFIGURATION.TYPE.ALARM_SENDER_SMS_SKEBBY);
                config.Data = new CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY(DateTime.Now).Data;
            }
            ucAlarmSenderSMSSkebby1.Set(config);

        }

        /// <summary>
        /// Sends a test SMS with the editor's current settings. The wait cursor is restored in
        /// finally, so an exception from Send still resets it before it propagates; an empty reply
        /// shows no message.
        /// </summary>
        private void bTestSMSSkebby_Click(object sender, EventArgs e)
        {
            CONFIGURATION config = ucAlarmSenderSMSSkebby1.Get();
            if (config != null && config.Data != null)
            {
                String s = String.Empty;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    ALARM_SENDER_SMS_SKEBBY skebby = new ALARM_SENDER_SMS_SKEBBY(null, config);
                    s = skebby.Send(tbSMSSkebbytestPhoneNumber.Text, "TEST SMS", "TESTING SMS SYSTEM");
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
                if (!s.Equals(String.Empty)) MessageBox.Show(s);
            }
        }

        /// <summary>
        /// Records which alarm configuration editor is on show. It is set only when every enclosing
        /// tab leads to it: tpArchive in tcMain, tpAlarms in tcData and tpAlarmConfiguration in
        /// tcAlarms, then the general page, the e-mail sender page or the Skebby SMS page. Any
        /// other combination leaves it null, so UpdateAlarmConfigurations has nothing to save.
        /// </summary>
        private void SelectedPage()
        {
            tpAlarmLastSelected = null;
            if (tcMain.SelectedTab == tpArchive && tcData.SelectedTab == tpAlarms && tcAlarms.SelectedTab == tpAlarmConfiguration)
            {
                if (tcAlarmConfiguration.SelectedTab == tpAlaramConfigurationGeneral)
                {
                    tpAlarmLastSelected = tpAlaramConfigurationGeneral;
                }
                else if (tcAlarmConfiguration.SelectedTab == tpAlaramConfigurationSenders)
                {
                    if (tcAlarmSenders.SelectedTab == tpAlaramSenderEMail)
                    {
                        tpAlarmLastSelected = tpAlaramSenderEMail;
                    }
                    else if (tcAlarmSenders.SelectedTab == tpAlarmSenderSMS)
                    {
                        if (tcAlarmSenderSMS.SelectedTab == tpAlarmSenderSMSSkebby)
                        {
                            tpAlarmLastSelected = tpAlarmSenderSMSSkebby;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each Selected handler on the nested tab controls runs SelectedPage again, since a change
        /// at any level can hide or reveal an editor page.
        /// </summary>
        private void tcMain_Selected(object sender, TabControlEventArgs e)
        {
            SelectedPage();
        }

        private void tcData_Selected(object sender, TabControlEventArgs e)
        {
            SelectedPage();
        }

        private void tcAlarms_Selected(object sender, TabControlEventArgs e)
        {
            SelectedPage();
        }

        private void tcAlarmConfiguration_Selected(object sender, TabControlEventArgs e)
        {
            SelectedPage();
        }

        private void tcAlarmSenders_Selected(object sender, TabControlEventArgs e)
        {
            SelectedPage();
        }

        private void tcAlarmSenderSMS_Selected(object sender, TabControlEventArgs e)
        {
            SelectedPage();
        }

        /// <summary>
        /// Saves the editor that tpAlarmLastSelected points to. It returns false only when that
        /// editor's Get returns null, which makes the calling Selecting handler cancel the tab
        /// change and keeps the user on the page.
        /// </summary>
        private bool UpdateAlarmConfigurations()
        {
            if (tpAlarmLastSelected == null) return true;
            CONFIGURATION config = null;
            try
            {
                List<CHANGE> Changes = null;
                String what = String.Empty;
                if (tpAlarmLastSelected == tpAlaramConfigurationGeneral)
                {
                    what = "Alarm configuration";
                    config = ucAlarmConfiguration1.Get();
                    if (config == null) return false;
                    Changes = ucAlarmConfiguration1.Changes;
                }
                else if (tpAlarmLastSelected == tpAlaramSenderEMail)
                {
                    what = "EMAIL alarm configuration";
                    config = ucAlarmSenderEMail1.Get();
                    if (config == null) return false;
                    Changes = ucAlarmSenderEMail1.Changes;
                }
                if (tpAlarmLastSelected == tpAlarmSenderSMSSkebby)
                {
                    what = "SMS Skebby alarm configuration";
                    config = ucAlarmSenderSMSSkebby1.Get();
                    if (config == null) return false;
                    Changes = ucAlarmSenderSMSSkebby1.Changes;
                }

                // A null Changes list skips saving altogether.
                if (config != null && Changes != null)
                {
                    if (Changes.Count > 0)
                    {
                        // Example: an e-mail page whose stored row has Id 5 and two changed fields
                        // gives one Update and two traces prefixed with EMAIL alarm configuration,
                        // while a page built from defaults with Id 0 is inserted with a single
                        // Added trace.
                        config.When = DateTime.Now;
                        if (config.Id <= 0)
                        {
                            if (data.Insert(config))
                            {
                                data.AddTrace(TRACE.ACTION.INSERT, "Added " + what, "", "");
                            }
                        }
                        else
                        {
                            if (data.Update(config))
                            {
                                foreach (CHANGE c in Changes)
                                {
                                    data.AddTrace(TRACE.ACTION.UPDATE, what + " " + c.What, c.OldValue, c.NewValue);
                                }
                            }
                        }
                        // The editors are loaded again, so the next changes count from what is stored.
                        FillAlarms();
                    }
                    else
                    {
                        // With no edits, only a configuration never stored is inserted, so
                        // defaults shown by FillAlarms become a stored row the first time their
                        // page is left; no reload follows here.
                        if (config.Id <= 0 && data.Insert(config))
                        {
                            data.AddTrace(TRACE.ACTION.INSERT, "Added " + what, "", "");
                        }
                    }
                }
            }
            finally
            {
                // Once the editor has given its configuration the remembered page is cleared, even
                // when the save fails or throws; the following Selected event then decides again
                // which page is current. A page whose editor refused stays remembered: the tab
                // change is cancelled and raises no Selected.
                if (config != null) tpAlarmLastSelected = null;
            }
            return true;
        }

        /// <summary>
        /// Every Selecting handler saves the remembered page before the tab switches; a false
        /// result cancels the switch.
        /// </summary>
        private void tcData_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = !UpdateAlarmConfigurations();
        }

        private void tcAlarms_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = !UpdateAlarmConfigurations();
        }

        private void tcAlarmConfiguration_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = !UpdateAlarmConfigurations();
        }

        private void tcAlarmSenders_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = !UpdateAlarmConfigurations();
        }

        private void tcAlarmSenderSMS_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = !UpdateAlarmConfigurations();
        }

        /// <summary>
        /// Only the Skebby sender reports credit here.
        /// </summary>
        private void UpdateAlarmCredits()
        {
            UpdateSMSSkebbyCredits();
        }

        /// <summary>
        /// SMSSkebbyCredit is cleared before the worker starts and is the only channel from DoWork
        /// to RunWorkerCompleted. Each call starts a new worker, so two quick requests run side by
        /// side and write the same field.
        /// </summary>
        private void UpdateSMSSkebbyCredits()
        {
            SMSSkebbyCredit = null;
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += Bw_DoWork;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// BackgroundWorker raises RunWorkerCompleted on the context that started it, here the UI
        /// thread, so the list box can be touched. Lines are appended without clearing the list
        /// box. If DoWork throws, e.Error is not read and the field normally stays null, so nothing
        /// is added and no error is shown.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (SMSSkebbyCredit != null)
            {
                if (SMSSkebbyCredit.money != null) lbSMSSKebbyCredit.Items.Add("Money " + SMSSkebbyCredit.money.ToString());
                if (SMSSkebbyCredit.sms != null)
                {
                    foreach (ALARM_SENDER_SMS_SKEBBY.SmsCredit sc in SMSSkebbyCredit.sms)
                    {
                        // Credit types for which QualityName gives an empty string are left out.
                        String quality = ALARM_SENDER_SMS_SKEBBY.QualityName(sc.type);
                        if (quality.Equals(String.Empty)) continue;
                        lbSMSSKebbyCredit.Items.Add(quality + " " + sc.quantity.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Runs on a pool thread and reads the stored configuration, not the editor, so unsaved
        /// edits are not used. No configuration, or one without data, leaves SMSSkebbyCredit null.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            CONFIGURATION config = data.Configuration(CONFIGURATION.TYPE.ALARM_SENDER_SMS_SKEBBY);
            if (config != null && config.Data != null)
            {
                ALARM_SENDER_SMS_SKEBBY skebby = new ALARM_SENDER_SMS_SKEBBY(null, config);
                SMSSkebbyCredit = skebby.Status();
            }
        }

        private void bSMSSkebbyGetCredit_Click(object sender, EventArgs e)
        {
            UpdateSMSSkebbyCredits();
        }

        /// <summary>
        /// Rebuilds lvUsers from data.Users, showing each level through USER.String4Level with the
        /// form's resources. It selects the first row and then calls the selection handler
        /// directly, so the controls that depend on it are refreshed also when the list is empty.
        /// </summary>
        private void FillUsers()
        {
            lvUsers.BeginUpdate();
            lvUsers.Items.Clear();
            bool bHacked = false;
            foreach (USER u in data.Users)
            {
                bool hacked = !u.IsValid(VERSION.Last());
                bHacked |= hacked;
                ListViewItem li = new ListViewItem(hacked ? u.Login + "*" : u.Login);
                String level = USER.String4Level(u.Level, locRM);
                li.Tag = u;
                li.SubItems.Add(level);
                lvUsers.Items.Add(li);
            }
            lvUsers.EndUpdate();
            lUsersHacked.Visible = bHacked;
            if (lvUsers.Items.Count > 0) lvUsers.Items[0].Selected = true;
            lvUsers_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Same pattern for profiles: each row lists AbsoluteMin, Min, Max, AbsoluteMax, HMin and
        /// HMax in that column order, and the first row is selected. Unlike FillUsers, it does not
        /// call the selection handler directly.
        /// </summary>
        private void FillProfiles()
        {
            lvProfiles.BeginUpdate();
            lvProfiles.Items.Clear();
            bool bHacked = false;
            foreach (PROFILE p in data.Profiles)
            {
                bool hacked = !p.IsValid(VERSION.Last());
                bHacked |= hacked;
                ListViewItem li = new ListViewItem(hacked ? p.ToString() + "*" : p.ToString());
                li.Tag = p;
                li.SubItems.Add(p.AbsoluteMin.ToString());
                li.SubItems.Add(p.Min.ToString());
                li.SubItems.Add(p.Max.ToString());
                li.SubItems.Add(p.AbsoluteMax.ToString());
                li.SubItems.Add(p.HMin.ToString());
                li.SubItems.Add(p.HMax.ToString());
                lvProfiles.Items.Add(li);
            }
            lvProfiles.EndUpdate();
            lProfilesHacked.Visible = bHacked;
            if (lvProfiles.Items.Count > 0) lvProfiles.Items[0].Selected = true;
        }

    }
}
