namespace TSLog21
{
    public partial class TSLog21Main : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSLog21Main));
            this.epError.SetIconAlignment(this.ucAlarmConfiguration1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucAlarmConfiguration1.IconAlignment"))));
            this.epError.SetIconPadding(this.ucAlarmConfiguration1, ((int)(resources.GetObject("ucAlarmConfiguration1.IconPadding"))));
            this.ucAlarmConfiguration1.Name = "ucAlarmConfiguration1";
            resources.ApplyResources(this.tpAlaramConfigurationSenders, "tpAlaramConfigurationSenders");
            this.tpAlaramConfigurationSenders.Controls.Add(this.tcAlarmSenders);
            this.epError.SetError(this.tpAlaramConfigurationSenders, resources.GetString("tpAlaramConfigurationSenders.Error"));
            this.epError.SetIconAlignment(this.tpAlaramConfigurationSenders, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpAlaramConfigurationSenders.IconAlignment"))));
            this.epError.SetIconPadding(this.tpAlaramConfigurationSenders, ((int)(resources.GetObject("tpAlaramConfigurationSenders.IconPadding"))));
            this.tpAlaramConfigurationSenders.Name = "tpAlaramConfigurationSenders";
            this.tpAlaramConfigurationSenders.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tcAlarmSenders, "tcAlarmSenders");
            this.tcAlarmSenders.Controls.Add(this.tpAlaramSenderEMail);
            this.tcAlarmSenders.Controls.Add(this.tpAlarmSenderSMS);
            this.epError.SetError(this.tcAlarmSenders, resources.GetString("tcAlarmSenders.Error"));
            this.epError.SetIconAlignment(this.tcAlarmSenders, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcAlarmSenders.IconAlignment"))));
            this.epError.SetIconPadding(this.tcAlarmSenders, ((int)(resources.GetObject("tcAlarmSenders.IconPadding"))));
            this.tcAlarmSenders.ImageList = this.ilAlarmSender48;
            this.tcAlarmSenders.Name = "tcAlarmSenders";
            this.tcAlarmSenders.SelectedIndex = 0;
            this.tcAlarmSenders.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcAlarmSenders_Selecting);
            this.tcAlarmSenders.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcAlarmSenders_Selected);
            // 
            // tpAlaramSenderEMail
            // 
            resources.ApplyResources(this.tpAlaramSenderEMail, "tpAlaramSenderEMail");
            this.tpAlaramSenderEMail.Controls.Add(this.tbAlarmEMailTestAddress);
            this.tpAlaramSenderEMail.Controls.Add(this.bAlarmEMailTest);
            this.tpAlaramSenderEMail.Controls.Add(this.ucAlarmSenderEMail1);
            this.epError.SetError(this.tpAlaramSenderEMail, resources.GetString("tpAlaramSenderEMail.Error"));
            this.epError.SetIconAlignment(this.tpAlaramSenderEMail, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpAlaramSenderEMail.IconAlignment"))));
            this.epError.SetIconPadding(this.tpAlaramSenderEMail, ((int)(resources.GetObject("tpAlaramSenderEMail.IconPadding"))));
            this.tpAlaramSenderEMail.Name = "tpAlaramSenderEMail";
            this.tpAlaramSenderEMail.UseVisualStyleBackColor = true;
            // 
            // tbAlarmEMailTestAddress
            // 
            resources.ApplyResources(this.tbAlarmEMailTestAddress, "tbAlarmEMailTestAddress");
            this.epError.SetError(this.tbAlarmEMailTestAddress, resources.GetString("tbAlarmEMailTestAddress.Error"));
            this.epError.SetIconAlignment(this.tbAlarmEMailTestAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbAlarmEMailTestAddress.IconAlignment"))));
            this.epError.SetIconPadding(this.tbAlarmEMailTestAddress, ((int)(resources.GetObject("tbAlarmEMailTestAddress.IconPadding"))));
            this.tbAlarmEMailTestAddress.Name = "tbAlarmEMailTestAddress";
            // 
            // bAlarmEMailTest
            // 
            resources.ApplyResources(this.bAlarmEMailTest, "bAlarmEMailTest");
            this.epError.SetError(this.bAlarmEMailTest, resources.GetString("bAlarmEMailTest.Error"));
            this.epError.SetIconAlignment(this.bAlarmEMailTest, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAlarmEMailTest.IconAlignment"))));
            this.epError.SetIconPadding(this.bAlarmEMailTest, ((int)(resources.GetObject("bAlarmEMailTest.IconPadding"))));
            this.bAlarmEMailTest.Name = "bAlarmEMailTest";
            this.bAlarmEMailTest.UseVisualStyleBackColor = true;
            this.bAlarmEMailTest.Click += new System.EventHandler(this.bAlarmEMailTest_Click);
            // 
            // ucAlarmSenderEMail1
            // 
            resources.ApplyResources(this.ucAlarmSenderEMail1, "ucAlarmSenderEMail1");
            this.epError.SetError(this.ucAlarmSenderEMail1, resources.GetString("ucAlarmSenderEMail1.Error"));
            this.epError.SetIconAlignment(this.ucAlarmSenderEMail1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucAlarmSenderEMail1.IconAlignment"))));
            this.epError.SetIconPadding(this.ucAlarmSenderEMail1, ((int)(resources.GetObject("ucAlarmSenderEMail1.IconPadding"))));
            this.ucAlarmSenderEMail1.Name = "ucAlarmSenderEMail1";
            // 
            // tpAlarmSenderSMS
            // 
            resources.ApplyResources(this.tpAlarmSenderSMS, "tpAlarmSenderSMS");
            this.tpAlarmSenderSMS.Controls.Add(this.tcAlarmSenderSMS);
            this.epError.SetError(this.tpAlarmSenderSMS, resources.GetString("tpAlarmSenderSMS.Error"));
            this.epError.SetIconAlignment(this.tpAlarmSenderSMS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpAlarmSenderSMS.IconAlignment"))));
            this.epError.SetIconPadding(this.tpAlarmSenderSMS, ((int)(resources.GetObject("tpAlarmSenderSMS.IconPadding"))));
            this.tpAlarmSenderSMS.Name = "tpAlarmSenderSMS";
            this.tpAlarmSenderSMS.UseVisualStyleBackColor = true;
            // 
            // tcAlarmSenderSMS
            // 
            resources.ApplyResources(this.tcAlarmSenderSMS, "tcAlarmSenderSMS");
            this.tcAlarmSenderSMS.Controls.Add(this.tpAlarmSenderSMSSkebby);
            this.epError.SetError(this.tcAlarmSenderSMS, resources.GetString("tcAlarmSenderSMS.Error"));
            this.epError.SetIconAlignment(this.tcAlarmSenderSMS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcAlarmSenderSMS.IconAlignment"))));
            this.epError.SetIconPadding(this.tcAlarmSenderSMS, ((int)(resources.GetObject("tcAlarmSenderSMS.IconPadding"))));
            this.tcAlarmSenderSMS.ImageList = this.ilSMS48;
            this.tcAlarmSenderSMS.Name = "tcAlarmSenderSMS";
            this.tcAlarmSenderSMS.SelectedIndex = 0;
            this.tcAlarmSenderSMS.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcAlarmSenderSMS_Selecting);
            this.tcAlarmSenderSMS.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcAlarmSenderSMS_Selected);
            // 
            // tpAlarmSenderSMSSkebby
            // 
            resources.ApplyResources(this.tpAlarmSenderSMSSkebby, "tpAlarmSenderSMSSkebby");
            this.tpAlarmSenderSMSSkebby.Controls.Add(this.lSMSSkebbytestPhoneNumber);
            this.tpAlarmSenderSMSSkebby.Controls.Add(this.tbSMSSkebbytestPhoneNumber);
            this.tpAlarmSenderSMSSkebby.Controls.Add(this.bTestSMSSkebby);
            this.tpAlarmSenderSMSSkebby.Controls.Add(this.bSMSSkebbyGetCredit);
            this.tpAlarmSenderSMSSkebby.Controls.Add(this.lSMSSkebbyCredit);
            this.tpAlarmSenderSMSSkebby.Controls.Add(this.lbSMSSKebbyCredit);
            this.tpAlarmSenderSMSSkebby.Controls.Add(this.ucAlarmSenderSMSSkebby1);
            this.epError.SetError(this.tpAlarmSenderSMSSkebby, resources.GetString("tpAlarmSenderSMSSkebby.Error"));
            this.epError.SetIconAlignment(this.tpAlarmSenderSMSSkebby, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpAlarmSenderSMSSkebby.IconAlignment"))));
            this.epError.SetIconPadding(this.tpAlarmSenderSMSSkebby, ((int)(resources.GetObject("tpAlarmSenderSMSSkebby.IconPadding"))));
            this.tpAlarmSenderSMSSkebby.Name = "tpAlarmSenderSMSSkebby";
            this.tpAlarmSenderSMSSkebby.UseVisualStyleBackColor = true;
            // 
            // lSMSSkebbytestPhoneNumber
            // 
            resources.ApplyResources(this.lSMSSkebbytestPhoneNumber, "lSMSSkebbytestPhoneNumber");
            this.epError.SetError(this.lSMSSkebbytestPhoneNumber, resources.GetString("lSMSSkebbytestPhoneNumber.Error"));
            this.epError.SetIconAlignment(this.lSMSSkebbytestPhoneNumber, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSMSSkebbytestPhoneNumber.IconAlignment"))));
            this.epError.SetIconPadding(this.lSMSSkebbytestPhoneNumber, ((int)(resources.GetObject("lSMSSkebbytestPhoneNumber.IconPadding"))));
            this.lSMSSkebbytestPhoneNumber.Name = "lSMSSkebbytestPhoneNumber";
            // 
            // tbSMSSkebbytestPhoneNumber
            // 
            resources.ApplyResources(this.tbSMSSkebbytestPhoneNumber, "tbSMSSkebbytestPhoneNumber");
            this.epError.SetError(this.tbSMSSkebbytestPhoneNumber, resources.GetString("tbSMSSkebbytestPhoneNumber.Error"));
            this.epError.SetIconAlignment(this.tbSMSSkebbytestPhoneNumber, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSMSSkebbytestPhoneNumber.IconAlignment"))));
            this.epError.SetIconPadding(this.tbSMSSkebbytestPhoneNumber, ((int)(resources.GetObject("tbSMSSkebbytestPhoneNumber.IconPadding"))));
            this.tbSMSSkebbytestPhoneNumber.Name = "tbSMSSkebbytestPhoneNumber";
            // 
            // bTestSMSSkebby
            // 
            resources.ApplyResources(this.bTestSMSSkebby, "bTestSMSSkebby");
            this.epError.SetError(this.bTestSMSSkebby, resources.GetString("bTestSMSSkebby.Error"));
            this.epError.SetIconAlignment(this.bTestSMSSkebby, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bTestSMSSkebby.IconAlignment"))));
            this.epError.SetIconPadding(this.bTestSMSSkebby, ((int)(resources.GetObject("bTestSMSSkebby.IconPadding"))));
            this.bTestSMSSkebby.Name = "bTestSMSSkebby";
            this.bTestSMSSkebby.UseVisualStyleBackColor = true;
            this.bTestSMSSkebby.Click += new System.EventHandler(this.bTestSMSSkebby_Click);
            // 
            // bSMSSkebbyGetCredit
            // 
            resources.ApplyResources(this.bSMSSkebbyGetCredit, "bSMSSkebbyGetCredit");
            this.epError.SetError(this.bSMSSkebbyGetCredit, resources.GetString("bSMSSkebbyGetCredit.Error"));
            this.epError.SetIconAlignment(this.bSMSSkebbyGetCredit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bSMSSkebbyGetCredit.IconAlignment"))));
            this.epError.SetIconPadding(this.bSMSSkebbyGetCredit, ((int)(resources.GetObject("bSMSSkebbyGetCredit.IconPadding"))));
            this.bSMSSkebbyGetCredit.Name = "bSMSSkebbyGetCredit";
            this.bSMSSkebbyGetCredit.UseVisualStyleBackColor = true;
            this.bSMSSkebbyGetCredit.Click += new System.EventHandler(this.bSMSSkebbyGetCredit_Click);
            // 
            // lSMSSkebbyCredit
            // 
            resources.ApplyResources(this.lSMSSkebbyCredit, "lSMSSkebbyCredit");
            this.epError.SetError(this.lSMSSkebbyCredit, resources.GetString("lSMSSkebbyCredit.Error"));
            this.epError.SetIconAlignment(this.lSMSSkebbyCredit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSMSSkebbyCredit.IconAlignment"))));
            this.epError.SetIconPadding(this.lSMSSkebbyCredit, ((int)(resources.GetObject("lSMSSkebbyCredit.IconPadding"))));
            this.lSMSSkebbyCredit.Name = "lSMSSkebbyCredit";
            // 
            // lbSMSSKebbyCredit
            // 
            resources.ApplyResources(this.lbSMSSKebbyCredit, "lbSMSSKebbyCredit");
            this.epError.SetError(this.lbSMSSKebbyCredit, resources.GetString("lbSMSSKebbyCredit.Error"));
            this.lbSMSSKebbyCredit.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.lbSMSSKebbyCredit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbSMSSKebbyCredit.IconAlignment"))));
            this.epError.SetIconPadding(this.lbSMSSKebbyCredit, ((int)(resources.GetObject("lbSMSSKebbyCredit.IconPadding"))));
            this.lbSMSSKebbyCredit.Name = "lbSMSSKebbyCredit";
            // 
            // ucAlarmSenderSMSSkebby1
            // 
            resources.ApplyResources(this.ucAlarmSenderSMSSkebby1, "ucAlarmSenderSMSSkebby1");
            this.epError.SetError(this.ucAlarmSenderSMSSkebby1, resources.GetString("ucAlarmSenderSMSSkebby1.Error"));
            this.epError.SetIconAlignment(this.ucAlarmSenderSMSSkebby1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucAlarmSenderSMSSkebby1.IconAlignment"))));
            this.epError.SetIconPadding(this.ucAlarmSenderSMSSkebby1, ((int)(resources.GetObject("ucAlarmSenderSMSSkebby1.IconPadding"))));
            this.ucAlarmSenderSMSSkebby1.Name = "ucAlarmSenderSMSSkebby1";
            // 
            // ilSMS48
            // 
            this.ilSMS48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSMS48.ImageStream")));
            this.ilSMS48.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSMS48.Images.SetKeyName(0, "sms_skebby.png");
            // 
            // ilAlarmSender48
            // 
            this.ilAlarmSender48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilAlarmSender48.ImageStream")));
            this.ilAlarmSender48.TransparentColor = System.Drawing.Color.Transparent;
            this.ilAlarmSender48.Images.SetKeyName(0, "mail.png");
            this.ilAlarmSender48.Images.SetKeyName(1, "sms.png");
            // 
            // ilIconsAlarm48
            // 
            this.ilIconsAlarm48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIconsAlarm48.ImageStream")));
            this.ilIconsAlarm48.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIconsAlarm48.Images.SetKeyName(0, "groups.png");
            this.ilIconsAlarm48.Images.SetKeyName(1, "Users.png");
            this.ilIconsAlarm48.Images.SetKeyName(2, "gear.png");
            // 
            // tpGatewayNode
            // 
            resources.ApplyResources(this.tpGatewayNode, "tpGatewayNode");
            this.tpGatewayNode.Controls.Add(this.tcGatewaysNode);
            this.epError.SetError(this.tpGatewayNode, resources.GetString("tpGatewayNode.Error"));
            this.epError.SetIconAlignment(this.tpGatewayNode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpGatewayNode.IconAlignment"))));
            this.epError.SetIconPadding(this.tpGatewayNode, ((int)(resources.GetObject("tpGatewayNode.IconPadding"))));
            this.tpGatewayNode.Name = "tpGatewayNode";
            this.tpGatewayNode.UseVisualStyleBackColor = true;
            // 
            // tcGatewaysNode
            // 
            resources.ApplyResources(this.tcGatewaysNode, "tcGatewaysNode");
            this.tcGatewaysNode.Controls.Add(this.tpGateways);
            this.tcGatewaysNode.Controls.Add(this.tpNodes);
            this.epError.SetError(this.tcGatewaysNode, resources.GetString("tcGatewaysNode.Error"));
            this.epError.SetIconAlignment(this.tcGatewaysNode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcGatewaysNode.IconAlignment"))));
            this.epError.SetIconPadding(this.tcGatewaysNode, ((int)(resources.GetObject("tcGatewaysNode.IconPadding"))));
            this.tcGatewaysNode.ImageList = this.ilGatewayNode48;
            this.tcGatewaysNode.Name = "tcGatewaysNode";
            this.tcGatewaysNode.SelectedIndex = 0;
            // 
            // tpGateways
            // 
            resources.ApplyResources(this.tpGateways, "tpGateways");
            this.tpGateways.Controls.Add(this.bGatewayAddLora);
            this.tpGateways.Controls.Add(this.lGatewaysHacked);
            this.tpGateways.Controls.Add(this.bGatewayDelete);
            this.tpGateways.Controls.Add(this.bGatewayEdit);
            this.tpGateways.Controls.Add(this.bGatewayAddEAPL);
            this.tpGateways.Controls.Add(this.lvGateways);
            this.epError.SetError(this.tpGateways, resources.GetString("tpGateways.Error"));
            this.epError.SetIconAlignment(this.tpGateways, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpGateways.IconAlignment"))));
            this.epError.SetIconPadding(this.tpGateways, ((int)(resources.GetObject("tpGateways.IconPadding"))));
            this.tpGateways.Name = "tpGateways";
            this.tpGateways.UseVisualStyleBackColor = true;
            // 
            // bGatewayAddLora
            // 
            resources.ApplyResources(this.bGatewayAddLora, "bGatewayAddLora");
            this.epError.SetError(this.bGatewayAddLora, resources.GetString("bGatewayAddLora.Error"));
            this.epError.SetIconAlignment(this.bGatewayAddLora, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bGatewayAddLora.IconAlignment"))));
            this.epError.SetIconPadding(this.bGatewayAddLora, ((int)(resources.GetObject("bGatewayAddLora.IconPadding"))));
            this.bGatewayAddLora.Name = "bGatewayAddLora";
            this.bGatewayAddLora.UseVisualStyleBackColor = true;
            this.bGatewayAddLora.Click += new System.EventHandler(this.bGatewayAddLora_Click);
            // 
            // lGatewaysHacked
            // 
            resources.ApplyResources(this.lGatewaysHacked, "lGatewaysHacked");
            this.lGatewaysHacked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.epError.SetError(this.lGatewaysHacked, resources.GetString("lGatewaysHacked.Error"));
            this.epError.SetIconAlignment(this.lGatewaysHacked, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lGatewaysHacked.IconAlignment"))));
            this.epError.SetIconPadding(this.lGatewaysHacked, ((int)(resources.GetObject("lGatewaysHacked.IconPadding"))));
            this.lGatewaysHacked.Name = "lGatewaysHacked";
            // 
            // bGatewayDelete
            // 
            resources.ApplyResources(this.bGatewayDelete, "bGatewayDelete");
            this.epError.SetError(this.bGatewayDelete, resources.GetString("bGatewayDelete.Error"));
            this.epError.SetIconAlignment(this.bGatewayDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bGatewayDelete.IconAlignment"))));
            this.epError.SetIconPadding(this.bGatewayDelete, ((int)(resources.GetObject("bGatewayDelete.IconPadding"))));
            this.bGatewayDelete.Name = "bGatewayDelete";
            this.bGatewayDelete.UseVisualStyleBackColor = true;
            this.bGatewayDelete.Click += new System.EventHandler(this.bGatewayDelete_Click);
            // 
            // bGatewayEdit
            // 
            resources.ApplyResources(this.bGatewayEdit, "bGatewayEdit");
            this.epError.SetError(this.bGatewayEdit, resources.GetString("bGatewayEdit.Error"));
            this.epError.SetIconAlignment(this.bGatewayEdit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bGatewayEdit.IconAlignment"))));
            this.epError.SetIconPadding(this.bGatewayEdit, ((int)(resources.GetObject("bGatewayEdit.IconPadding"))));
            this.bGatewayEdit.Name = "bGatewayEdit";
            this.bGatewayEdit.UseVisualStyleBackColor = true;
            this.bGatewayEdit.Click += new System.EventHandler(this.bGatewayEdit_Click);
            // 
            // bGatewayAddEAPL
            // 
            resources.ApplyResources(this.bGatewayAddEAPL, "bGatewayAddEAPL");
            this.epError.SetError(this.bGatewayAddEAPL, resources.GetString("bGatewayAddEAPL.Error"));
            this.epError.SetIconAlignment(this.bGatewayAddEAPL, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bGatewayAddEAPL.IconAlignment"))));
            this.epError.SetIconPadding(this.bGatewayAddEAPL, ((int)(resources.GetObject("bGatewayAddEAPL.IconPadding"))));
            this.bGatewayAddEAPL.Name = "bGatewayAddEAPL";
            this.bGatewayAddEAPL.UseVisualStyleBackColor = true;
            this.bGatewayAddEAPL.Click += new System.EventHandler(this.bGatewayAddEAPL_Click);
            // 
            // lvGateways
            // 
            resources.ApplyResources(this.lvGateways, "lvGateways");
            this.lvGateways.BackColor = System.Drawing.Color.White;
            this.lvGateways.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chGatewayName,
            this.chGatewayType});
            this.epError.SetError(this.lvGateways, resources.GetString("lvGateways.Error"));
            this.lvGateways.FullRowSelect = true;
            this.lvGateways.GridLines = true;
            this.lvGateways.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvGateways.HideSelection = false;
            this.epError.SetIconAlignment(this.lvGateways, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvGateways.IconAlignment"))));
            this.epError.SetIconPadding(this.lvGateways, ((int)(resources.GetObject("lvGateways.IconPadding"))));
            this.lvGateways.MultiSelect = false;
            this.lvGateways.Name = "lvGateways";
            this.lvGateways.ShowGroups = false;
            this.lvGateways.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvGateways.UseCompatibleStateImageBehavior = false;
            this.lvGateways.View = System.Windows.Forms.View.Details;
            this.lvGateways.DoubleClick += new System.EventHandler(this.bGatewayEdit_Click);
            // 
            // chGatewayName
            // 
            resources.ApplyResources(this.chGatewayName, "chGatewayName");
            // 
            // chGatewayType
            // 
            resources.ApplyResources(this.chGatewayType, "chGatewayType");
            // 
            // tpNodes
            // 
            resources.ApplyResources(this.tpNodes, "tpNodes");
            this.tpNodes.Controls.Add(this.bNodeRefresh);
            this.tpNodes.Controls.Add(this.lvNodes);
            this.tpNodes.Controls.Add(this.lNodesHacked);
            this.tpNodes.Controls.Add(this.bNodeDelete);
            this.tpNodes.Controls.Add(this.bNodeEdit);
            this.tpNodes.Controls.Add(this.bNodeAdd);
            this.epError.SetError(this.tpNodes, resources.GetString("tpNodes.Error"));
            this.epError.SetIconAlignment(this.tpNodes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpNodes.IconAlignment"))));
            this.epError.SetIconPadding(this.tpNodes, ((int)(resources.GetObject("tpNodes.IconPadding"))));
            this.tpNodes.Name = "tpNodes";
            this.tpNodes.UseVisualStyleBackColor = true;
            // 
            // bNodeRefresh
            // 
            resources.ApplyResources(this.bNodeRefresh, "bNodeRefresh");
            this.epError.SetError(this.bNodeRefresh, resources.GetString("bNodeRefresh.Error"));
            this.epError.SetIconAlignment(this.bNodeRefresh, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bNodeRefresh.IconAlignment"))));
            this.epError.SetIconPadding(this.bNodeRefresh, ((int)(resources.GetObject("bNodeRefresh.IconPadding"))));
            this.bNodeRefresh.Name = "bNodeRefresh";
            this.bNodeRefresh.UseVisualStyleBackColor = true;
            this.bNodeRefresh.Click += new System.EventHandler(this.bNodeRefresh_Click);
            // 
            // lvNodes
            // 
            resources.ApplyResources(this.lvNodes, "lvNodes");
            this.lvNodes.BackColor = System.Drawing.Color.White;
            this.lvNodes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNodeName,
            this.chNodeType,
            this.chNodeSensor,
            this.chNodeStatus});
            this.epError.SetError(this.lvNodes, resources.GetString("lvNodes.Error"));
            this.lvNodes.FullRowSelect = true;
            this.lvNodes.GridLines = true;
            this.lvNodes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvNodes.HideSelection = false;
            this.epError.SetIconAlignment(this.lvNodes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvNodes.IconAlignment"))));
            this.epError.SetIconPadding(this.lvNodes, ((int)(resources.GetObject("lvNodes.IconPadding"))));
            this.lvNodes.Name = "lvNodes";
            this.lvNodes.ShowGroups = false;
            this.lvNodes.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvNodes.UseCompatibleStateImageBehavior = false;
            this.lvNodes.View = System.Windows.Forms.View.Details;
            this.lvNodes.DoubleClick += new System.EventHandler(this.bNodeEdit_Click);
            // 
            // chNodeName
            // 
            resources.ApplyResources(this.chNodeName, "chNodeName");
            // 
            // chNodeType
            // 
            resources.ApplyResources(this.chNodeType, "chNodeType");
            // 
            // chNodeSensor
            // 
            resources.ApplyResources(this.chNodeSensor, "chNodeSensor");
            // 
            // chNodeStatus
            // 
            resources.ApplyResources(this.chNodeStatus, "chNodeStatus");
            // 
            // lNodesHacked
            // 
            resources.ApplyResources(this.lNodesHacked, "lNodesHacked");
            this.lNodesHacked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.epError.SetError(this.lNodesHacked, resources.GetString("lNodesHacked.Error"));
            this.epError.SetIconAlignment(this.lNodesHacked, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lNodesHacked.IconAlignment"))));
            this.epError.SetIconPadding(this.lNodesHacked, ((int)(resources.GetObject("lNodesHacked.IconPadding"))));
            this.lNodesHacked.Name = "lNodesHacked";
            // 
            // bNodeDelete
            // 
            resources.ApplyResources(this.bNodeDelete, "bNodeDelete");
            this.epError.SetError(this.bNodeDelete, resources.GetString("bNodeDelete.Error"));
            this.epError.SetIconAlignment(this.bNodeDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bNodeDelete.IconAlignment"))));
            this.epError.SetIconPadding(this.bNodeDelete, ((int)(resources.GetObject("bNodeDelete.IconPadding"))));
            this.bNodeDelete.Name = "bNodeDelete";
            this.bNodeDelete.UseVisualStyleBackColor = true;
            this.bNodeDelete.Click += new System.EventHandler(this.bNodeDelete_Click);
            // 
            // bNodeEdit
            // 
            resources.ApplyResources(this.bNodeEdit, "bNodeEdit");
            this.epError.SetError(this.bNodeEdit, resources.GetString("bNodeEdit.Error"));
            this.epError.SetIconAlignment(this.bNodeEdit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bNodeEdit.IconAlignment"))));
            this.epError.SetIconPadding(this.bNodeEdit, ((int)(resources.GetObject("bNodeEdit.IconPadding"))));
            this.bNodeEdit.Name = "bNodeEdit";
            this.bNodeEdit.UseVisualStyleBackColor = true;
            this.bNodeEdit.Click += new System.EventHandler(this.bNodeEdit_Click);
            // 
            // bNodeAdd
            // 
            resources.ApplyResources(this.bNodeAdd, "bNodeAdd");
            this.epError.SetError(this.bNodeAdd, resources.GetString("bNodeAdd.Error"));
            this.epError.SetIconAlignment(this.bNodeAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bNodeAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bNodeAdd, ((int)(resources.GetObject("bNodeAdd.IconPadding"))));
            this.bNodeAdd.Name = "bNodeAdd";
            this.bNodeAdd.UseVisualStyleBackColor = true;
            this.bNodeAdd.Click += new System.EventHandler(this.bNodeAdd_Click);
            // 
            // ilGatewayNode48
            // 
            this.ilGatewayNode48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGatewayNode48.ImageStream")));
            this.ilGatewayNode48.TransparentColor = System.Drawing.Color.Transparent;
            this.ilGatewayNode48.Images.SetKeyName(0, "LoraNode.png");
            this.ilGatewayNode48.Images.SetKeyName(1, "rak.png");
            // 
            // tpBackupRestore
            // 
            resources.ApplyResources(this.tpBackupRestore, "tpBackupRestore");
            this.tpBackupRestore.BackColor = System.Drawing.SystemColors.Control;
            this.tpBackupRestore.Controls.Add(this.pMySQLDump);
            this.tpBackupRestore.Controls.Add(this.ucRestore1);
            this.tpBackupRestore.Controls.Add(this.ucBackup1);
            this.epError.SetError(this.tpBackupRestore, resources.GetString("tpBackupRestore.Error"));
            this.epError.SetIconAlignment(this.tpBackupRestore, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpBackupRestore.IconAlignment"))));
            this.epError.SetIconPadding(this.tpBackupRestore, ((int)(resources.GetObject("tpBackupRestore.IconPadding"))));
            this.tpBackupRestore.Name = "tpBackupRestore";
            // 
            // pMySQLDump
            // 
            resources.ApplyResources(this.pMySQLDump, "pMySQLDump");
            this.pMySQLDump.Controls.Add(this.tbBuildBackupCommand);
            this.pMySQLDump.Controls.Add(this.bBuildBackupCommand);
            this.epError.SetError(this.pMySQLDump, resources.GetString("pMySQLDump.Error"));
            this.epError.SetIconAlignment(this.pMySQLDump, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pMySQLDump.IconAlignment"))));
            this.epError.SetIconPadding(this.pMySQLDump, ((int)(resources.GetObject("pMySQLDump.IconPadding"))));
            this.pMySQLDump.Name = "pMySQLDump";
            // 
            // tbBuildBackupCommand
            // 
            resources.ApplyResources(this.tbBuildBackupCommand, "tbBuildBackupCommand");
            this.epError.SetError(this.tbBuildBackupCommand, resources.GetString("tbBuildBackupCommand.Error"));
            this.epError.SetIconAlignment(this.tbBuildBackupCommand, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbBuildBackupCommand.IconAlignment"))));
            this.epError.SetIconPadding(this.tbBuildBackupCommand, ((int)(resources.GetObject("tbBuildBackupCommand.IconPadding"))));
            this.tbBuildBackupCommand.Name = "tbBuildBackupCommand";
            // 
            // bBuildBackupCommand
            // 
            resources.ApplyResources(this.bBuildBackupCommand, "bBuildBackupCommand");
            this.epError.SetError(this.bBuildBackupCommand, resources.GetString("bBuildBackupCommand.Error"));
            this.epError.SetIconAlignment(this.bBuildBackupCommand, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bBuildBackupCommand.IconAlignment"))));
            this.epError.SetIconPadding(this.bBuildBackupCommand, ((int)(resources.GetObject("bBuildBackupCommand.IconPadding"))));
            this.bBuildBackupCommand.Name = "bBuildBackupCommand";
            this.bBuildBackupCommand.UseVisualStyleBackColor = true;
            this.bBuildBackupCommand.Click += new System.EventHandler(this.bBuildBackupString_Click);
            // 
            // ucRestore1
            // 
            resources.ApplyResources(this.ucRestore1, "ucRestore1");
            this.epError.SetError(this.ucRestore1, resources.GetString("ucRestore1.Error"));
            this.epError.SetIconAlignment(this.ucRestore1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucRestore1.IconAlignment"))));
            this.epError.SetIconPadding(this.ucRestore1, ((int)(resources.GetObject("ucRestore1.IconPadding"))));
            this.ucRestore1.Name = "ucRestore1";
            // 
            // ucBackup1
            // 
            resources.ApplyResources(this.ucBackup1, "ucBackup1");
            this.epError.SetError(this.ucBackup1, resources.GetString("ucBackup1.Error"));
            this.epError.SetIconAlignment(this.ucBackup1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucBackup1.IconAlignment"))));
            this.epError.SetIconPadding(this.ucBackup1, ((int)(resources.GetObject("ucBackup1.IconPadding"))));
            this.ucBackup1.Name = "ucBackup1";
            // 
            // tpSetup
            // 
            resources.ApplyResources(this.tpSetup, "tpSetup");
            this.tpSetup.BackColor = System.Drawing.SystemColors.Control;
            this.tpSetup.Controls.Add(this.tcSetup);
            this.epError.SetError(this.tpSetup, resources.GetString("tpSetup.Error"));
            this.epError.SetIconAlignment(this.tpSetup, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpSetup.IconAlignment"))));
            this.epError.SetIconPadding(this.tpSetup, ((int)(resources.GetObject("tpSetup.IconPadding"))));
            this.tpSetup.Name = "tpSetup";
            // 
            // tcSetup
            // 
            resources.ApplyResources(this.tcSetup, "tcSetup");
            this.tcSetup.Controls.Add(this.tpSetupGeneral);
            this.tcSetup.Controls.Add(this.tpSetupStart);
            this.tcSetup.Controls.Add(this.tpSetupPrint);
            this.tcSetup.Controls.Add(this.tpSetupView);
            this.tcSetup.Controls.Add(this.tpDatabase);
            this.tcSetup.Controls.Add(this.tpLicenses);
            this.epError.SetError(this.tcSetup, resources.GetString("tcSetup.Error"));
            this.epError.SetIconAlignment(this.tcSetup, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcSetup.IconAlignment"))));
            this.epError.SetIconPadding(this.tcSetup, ((int)(resources.GetObject("tcSetup.IconPadding"))));
            this.tcSetup.Name = "tcSetup";
            this.tcSetup.SelectedIndex = 0;
            // 
            // tpSetupGeneral
            // 
            resources.ApplyResources(this.tpSetupGeneral, "tpSetupGeneral");
            this.tpSetupGeneral.Controls.Add(this.lEnableAdvancedGraphCustomizations);
            this.tpSetupGeneral.Controls.Add(this.tsEnableAdvancedGraphCustomizations);
            this.tpSetupGeneral.Controls.Add(this.lSyncGatewaysClock);
            this.tpSetupGeneral.Controls.Add(this.tsSyncGatewaysClock);
            this.tpSetupGeneral.Controls.Add(this.lEnableProfiles);
            this.tpSetupGeneral.Controls.Add(this.tsEnableProfile);
            this.tpSetupGeneral.Controls.Add(this.lZ2L);
            this.tpSetupGeneral.Controls.Add(this.tsZ2L);
            this.tpSetupGeneral.Controls.Add(this.cBatteryCheckEnabled);
            this.tpSetupGeneral.Controls.Add(this.gbExit);
            this.tpSetupGeneral.Controls.Add(this.gbBattery);
            this.tpSetupGeneral.Controls.Add(this.nudLogoutTimeout);
            this.tpSetupGeneral.Controls.Add(this.lSetupCurrentWorkstation);
            this.tpSetupGeneral.Controls.Add(this.lSLogoutTimeout);
            this.tpSetupGeneral.Controls.Add(this.bSetupWorkstation);
            this.tpSetupGeneral.Controls.Add(this.tbSensorLabel);
            this.tpSetupGeneral.Controls.Add(this.tbSetupWorkstation);
            this.tpSetupGeneral.Controls.Add(this.tbSDPath);
            this.tpSetupGeneral.Controls.Add(this.lSensorLabel);
            this.tpSetupGeneral.Controls.Add(this.lLanguage);
            this.tpSetupGeneral.Controls.Add(this.tbGroupLabel);
            this.tpSetupGeneral.Controls.Add(this.cbLanguage);
            this.tpSetupGeneral.Controls.Add(this.lGroupLabel);
            this.tpSetupGeneral.Controls.Add(this.bSDBrowse);
            this.tpSetupGeneral.Controls.Add(this.lSDataSourcePath);
            this.epError.SetError(this.tpSetupGeneral, resources.GetString("tpSetupGeneral.Error"));
            this.epError.SetIconAlignment(this.tpSetupGeneral, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpSetupGeneral.IconAlignment"))));
            this.epError.SetIconPadding(this.tpSetupGeneral, ((int)(resources.GetObject("tpSetupGeneral.IconPadding"))));
            this.tpSetupGeneral.Name = "tpSetupGeneral";
            this.tpSetupGeneral.UseVisualStyleBackColor = true;
            // 
            // lEnableAdvancedGraphCustomizations
            // 
            resources.ApplyResources(this.lEnableAdvancedGraphCustomizations, "lEnableAdvancedGraphCustomizations");
            this.epError.SetError(this.lEnableAdvancedGraphCustomizations, resources.GetString("lEnableAdvancedGraphCustomizations.Error"));
            this.epError.SetIconAlignment(this.lEnableAdvancedGraphCustomizations, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lEnableAdvancedGraphCustomizations.IconAlignment"))));
            this.epError.SetIconPadding(this.lEnableAdvancedGraphCustomizations, ((int)(resources.GetObject("lEnableAdvancedGraphCustomizations.IconPadding"))));
            this.lEnableAdvancedGraphCustomizations.Name = "lEnableAdvancedGraphCustomizations";
            // 
            // tsEnableAdvancedGraphCustomizations
            // 
            resources.ApplyResources(this.tsEnableAdvancedGraphCustomizations, "tsEnableAdvancedGraphCustomizations");
            this.epError.SetError(this.tsEnableAdvancedGraphCustomizations, resources.GetString("tsEnableAdvancedGraphCustomizations.Error"));
            this.epError.SetIconAlignment(this.tsEnableAdvancedGraphCustomizations, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEnableAdvancedGraphCustomizations.IconAlignment"))));
            this.epError.SetIconPadding(this.tsEnableAdvancedGraphCustomizations, ((int)(resources.GetObject("tsEnableAdvancedGraphCustomizations.IconPadding"))));
            this.tsEnableAdvancedGraphCustomizations.Name = "tsEnableAdvancedGraphCustomizations";
            this.tsEnableAdvancedGraphCustomizations.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEnableAdvancedGraphCustomizations.OffForeColor = System.Drawing.Color.White;
            this.tsEnableAdvancedGraphCustomizations.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEnableAdvancedGraphCustomizations.OnForeColor = System.Drawing.Color.White;
            this.tsEnableAdvancedGraphCustomizations.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
            // 
            // lSyncGatewaysClock
            // 
            resources.ApplyResources(this.lSyncGatewaysClock, "lSyncGatewaysClock");
            this.epError.SetError(this.lSyncGatewaysClock, resources.GetString("lSyncGatewaysClock.Error"));
            this.epError.SetIconAlignment(this.lSyncGatewaysClock, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSyncGatewaysClock.IconAlignment"))));
            this.epError.SetIconPadding(this.lSyncGatewaysClock, ((int)(resources.GetObject("lSyncGatewaysClock.IconPadding"))));
            this.lSyncGatewaysClock.Name = "lSyncGatewaysClock";
            // 
            // tsSyncGatewaysClock
            // 
            resources.ApplyResources(this.tsSyncGatewaysClock, "tsSyncGatewaysClock");
            this.epError.SetError(this.tsSyncGatewaysClock, resources.GetString("tsSyncGatewaysClock.Error"));
            this.epError.SetIconAlignment(this.tsSyncGatewaysClock, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsSyncGatewaysClock.IconAlignment"))));
            this.epError.SetIconPadding(this.tsSyncGatewaysClock, ((int)(resources.GetObject("tsSyncGatewaysClock.IconPadding"))));
            this.tsSyncGatewaysClock.Name = "tsSyncGatewaysClock";
            this.tsSyncGatewaysClock.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsSyncGatewaysClock.OffForeColor = System.Drawing.Color.White;
            this.tsSyncGatewaysClock.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsSyncGatewaysClock.OnForeColor = System.Drawing.Color.White;
            this.tsSyncGatewaysClock.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
            // 
            // lEnableProfiles
            // 
            resources.ApplyResources(this.lEnableProfiles, "lEnableProfiles");
            this.epError.SetError(this.lEnableProfiles, resources.GetString("lEnableProfiles.Error"));
            this.epError.SetIconAlignment(this.lEnableProfiles, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lEnableProfiles.IconAlignment"))));
            this.epError.SetIconPadding(this.lEnableProfiles, ((int)(resources.GetObject("lEnableProfiles.IconPadding"))));
            this.lEnableProfiles.Name = "lEnableProfiles";
            // 
            // tsEnableProfile
            // 
            resources.ApplyResources(this.tsEnableProfile, "tsEnableProfile");
            this.epError.SetError(this.tsEnableProfile, resources.GetString("tsEnableProfile.Error"));
            this.epError.SetIconAlignment(this.tsEnableProfile, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEnableProfile.IconAlignment"))));
            this.epError.SetIconPadding(this.tsEnableProfile, ((int)(resources.GetObject("tsEnableProfile.IconPadding"))));
            this.tsEnableProfile.Name = "tsEnableProfile";
            this.tsEnableProfile.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEnableProfile.OffForeColor = System.Drawing.Color.White;
            this.tsEnableProfile.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEnableProfile.OnForeColor = System.Drawing.Color.White;
            this.tsEnableProfile.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
            // 
            // lZ2L
            // 
            resources.ApplyResources(this.lZ2L, "lZ2L");
            this.epError.SetError(this.lZ2L, resources.GetString("lZ2L.Error"));
            this.epError.SetIconAlignment(this.lZ2L, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lZ2L.IconAlignment"))));
            this.epError.SetIconPadding(this.lZ2L, ((int)(resources.GetObject("lZ2L.IconPadding"))));
            this.lZ2L.Name = "lZ2L";
            // 
            // tsZ2L
            // 
            resources.ApplyResources(this.tsZ2L, "tsZ2L");
            this.epError.SetError(this.tsZ2L, resources.GetString("tsZ2L.Error"));
            this.epError.SetIconAlignment(this.tsZ2L, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsZ2L.IconAlignment"))));
            this.epError.SetIconPadding(this.tsZ2L, ((int)(resources.GetObject("tsZ2L.IconPadding"))));
            this.tsZ2L.Name = "tsZ2L";
            this.tsZ2L.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsZ2L.OffForeColor = System.Drawing.Color.White;
            this.tsZ2L.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsZ2L.OnForeColor = System.Drawing.Color.White;
            this.tsZ2L.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
            // 
            // cBatteryCheckEnabled
            // 
            resources.ApplyResources(this.cBatteryCheckEnabled, "cBatteryCheckEnabled");
            this.epError.SetError(this.cBatteryCheckEnabled, resources.GetString("cBatteryCheckEnabled.Error"));
            this.epError.SetIconAlignment(this.cBatteryCheckEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cBatteryCheckEnabled.IconAlignment"))));
            this.epError.SetIconPadding(this.cBatteryCheckEnabled, ((int)(resources.GetObject("cBatteryCheckEnabled.IconPadding"))));
            this.cBatteryCheckEnabled.Name = "cBatteryCheckEnabled";
            this.cBatteryCheckEnabled.UseVisualStyleBackColor = true;
            // 
            // gbExit
            // 
            resources.ApplyResources(this.gbExit, "gbExit");
            this.gbExit.Controls.Add(this.lQuitBatch);
            this.gbExit.Controls.Add(this.tbQuitBatch);
            this.gbExit.Controls.Add(this.rAsk);
            this.gbExit.Controls.Add(this.rExecute);
            this.gbExit.Controls.Add(this.rNone);
            this.gbExit.Controls.Add(this.tbZIPName);
            this.gbExit.Controls.Add(this.lZIPName);
            this.epError.SetError(this.gbExit, resources.GetString("gbExit.Error"));
            this.epError.SetIconAlignment(this.gbExit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbExit.IconAlignment"))));
            this.epError.SetIconPadding(this.gbExit, ((int)(resources.GetObject("gbExit.IconPadding"))));
            this.gbExit.Name = "gbExit";
            this.gbExit.TabStop = false;
            // 
            // lQuitBatch
            // 
            resources.ApplyResources(this.lQuitBatch, "lQuitBatch");
            this.epError.SetError(this.lQuitBatch, resources.GetString("lQuitBatch.Error"));
            this.epError.SetIconAlignment(this.lQuitBatch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lQuitBatch.IconAlignment"))));
            this.epError.SetIconPadding(this.lQuitBatch, ((int)(resources.GetObject("lQuitBatch.IconPadding"))));
            this.lQuitBatch.Name = "lQuitBatch";
            // 
            // tbQuitBatch
            // 
            resources.ApplyResources(this.tbQuitBatch, "tbQuitBatch");
            this.tbQuitBatch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbQuitBatch, resources.GetString("tbQuitBatch.Error"));
            this.epError.SetIconAlignment(this.tbQuitBatch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbQuitBatch.IconAlignment"))));
            this.epError.SetIconPadding(this.tbQuitBatch, ((int)(resources.GetObject("tbQuitBatch.IconPadding"))));
            this.tbQuitBatch.Name = "tbQuitBatch";
            // 
            // rAsk
            // 
            resources.ApplyResources(this.rAsk, "rAsk");
            this.epError.SetError(this.rAsk, resources.GetString("rAsk.Error"));
            this.epError.SetIconAlignment(this.rAsk, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rAsk.IconAlignment"))));
            this.epError.SetIconPadding(this.rAsk, ((int)(resources.GetObject("rAsk.IconPadding"))));
            this.rAsk.Name = "rAsk";
            this.rAsk.TabStop = true;
            this.rAsk.UseVisualStyleBackColor = true;
            // 
            // rExecute
            // 
            resources.ApplyResources(this.rExecute, "rExecute");
            this.epError.SetError(this.rExecute, resources.GetString("rExecute.Error"));
            this.epError.SetIconAlignment(this.rExecute, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rExecute.IconAlignment"))));
            this.epError.SetIconPadding(this.rExecute, ((int)(resources.GetObject("rExecute.IconPadding"))));
            this.rExecute.Name = "rExecute";
            this.rExecute.TabStop = true;
            this.rExecute.UseVisualStyleBackColor = true;
            // 
            // rNone
            // 
            resources.ApplyResources(this.rNone, "rNone");
            this.epError.SetError(this.rNone, resources.GetString("rNone.Error"));
            this.epError.SetIconAlignment(this.rNone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rNone.IconAlignment"))));
            this.epError.SetIconPadding(this.rNone, ((int)(resources.GetObject("rNone.IconPadding"))));
            this.rNone.Name = "rNone";
            this.rNone.TabStop = true;
            this.rNone.UseVisualStyleBackColor = true;
            // 
            // tbZIPName
            // 
            resources.ApplyResources(this.tbZIPName, "tbZIPName");
            this.tbZIPName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbZIPName, resources.GetString("tbZIPName.Error"));
            this.epError.SetIconAlignment(this.tbZIPName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbZIPName.IconAlignment"))));
            this.epError.SetIconPadding(this.tbZIPName, ((int)(resources.GetObject("tbZIPName.IconPadding"))));
            this.tbZIPName.Name = "tbZIPName";
            // 
            // lZIPName
            // 
            resources.ApplyResources(this.lZIPName, "lZIPName");
            this.epError.SetError(this.lZIPName, resources.GetString("lZIPName.Error"));
            this.epError.SetIconAlignment(this.lZIPName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lZIPName.IconAlignment"))));
            this.epError.SetIconPadding(this.lZIPName, ((int)(resources.GetObject("lZIPName.IconPadding"))));
            this.lZIPName.Name = "lZIPName";
            // 
            // gbBattery
            // 
            resources.ApplyResources(this.gbBattery, "gbBattery");
            this.gbBattery.Controls.Add(this.tbBatteryFull);
            this.gbBattery.Controls.Add(this.tbBatteryEmpty);
            this.gbBattery.Controls.Add(this.lBatteryFull);
            this.gbBattery.Controls.Add(this.lBatteryEmpty);
            this.epError.SetError(this.gbBattery, resources.GetString("gbBattery.Error"));
            this.epError.SetIconAlignment(this.gbBattery, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbBattery.IconAlignment"))));
            this.epError.SetIconPadding(this.gbBattery, ((int)(resources.GetObject("gbBattery.IconPadding"))));
            this.gbBattery.Name = "gbBattery";
            this.gbBattery.TabStop = false;
            // 
            // tbBatteryFull
            // 
            resources.ApplyResources(this.tbBatteryFull, "tbBatteryFull");
            this.tbBatteryFull.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbBatteryFull, resources.GetString("tbBatteryFull.Error"));
            this.epError.SetIconAlignment(this.tbBatteryFull, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbBatteryFull.IconAlignment"))));
            this.epError.SetIconPadding(this.tbBatteryFull, ((int)(resources.GetObject("tbBatteryFull.IconPadding"))));
            this.tbBatteryFull.Name = "tbBatteryFull";
            // 
            // tbBatteryEmpty
            // 
            resources.ApplyResources(this.tbBatteryEmpty, "tbBatteryEmpty");
            this.tbBatteryEmpty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbBatteryEmpty, resources.GetString("tbBatteryEmpty.Error"));
            this.epError.SetIconAlignment(this.tbBatteryEmpty, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbBatteryEmpty.IconAlignment"))));
            this.epError.SetIconPadding(this.tbBatteryEmpty, ((int)(resources.GetObject("tbBatteryEmpty.IconPadding"))));
            this.tbBatteryEmpty.Name = "tbBatteryEmpty";
            // 
            // lBatteryFull
            // 
            resources.ApplyResources(this.lBatteryFull, "lBatteryFull");
            this.epError.SetError(this.lBatteryFull, resources.GetString("lBatteryFull.Error"));
            this.epError.SetIconAlignment(this.lBatteryFull, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lBatteryFull.IconAlignment"))));
            this.epError.SetIconPadding(this.lBatteryFull, ((int)(resources.GetObject("lBatteryFull.IconPadding"))));
            this.lBatteryFull.Name = "lBatteryFull";
            // 
            // lBatteryEmpty
            // 
            resources.ApplyResources(this.lBatteryEmpty, "lBatteryEmpty");
            this.epError.SetError(this.lBatteryEmpty, resources.GetString("lBatteryEmpty.Error"));
            this.epError.SetIconAlignment(this.lBatteryEmpty, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lBatteryEmpty.IconAlignment"))));
            this.epError.SetIconPadding(this.lBatteryEmpty, ((int)(resources.GetObject("lBatteryEmpty.IconPadding"))));
            this.lBatteryEmpty.Name = "lBatteryEmpty";
            // 
            // nudLogoutTimeout
            // 
            resources.ApplyResources(this.nudLogoutTimeout, "nudLogoutTimeout");
            this.epError.SetError(this.nudLogoutTimeout, resources.GetString("nudLogoutTimeout.Error"));
            this.epError.SetIconAlignment(this.nudLogoutTimeout, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudLogoutTimeout.IconAlignment"))));
            this.epError.SetIconPadding(this.nudLogoutTimeout, ((int)(resources.GetObject("nudLogoutTimeout.IconPadding"))));
            this.nudLogoutTimeout.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.nudLogoutTimeout.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudLogoutTimeout.Name = "nudLogoutTimeout";
            this.nudLogoutTimeout.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lSetupCurrentWorkstation
            // 
            resources.ApplyResources(this.lSetupCurrentWorkstation, "lSetupCurrentWorkstation");
            this.epError.SetError(this.lSetupCurrentWorkstation, resources.GetString("lSetupCurrentWorkstation.Error"));
            this.epError.SetIconAlignment(this.lSetupCurrentWorkstation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSetupCurrentWorkstation.IconAlignment"))));
            this.epError.SetIconPadding(this.lSetupCurrentWorkstation, ((int)(resources.GetObject("lSetupCurrentWorkstation.IconPadding"))));
            this.lSetupCurrentWorkstation.Name = "lSetupCurrentWorkstation";
            // 
            // lSLogoutTimeout
            // 
            resources.ApplyResources(this.lSLogoutTimeout, "lSLogoutTimeout");
            this.epError.SetError(this.lSLogoutTimeout, resources.GetString("lSLogoutTimeout.Error"));
            this.epError.SetIconAlignment(this.lSLogoutTimeout, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSLogoutTimeout.IconAlignment"))));
            this.epError.SetIconPadding(this.lSLogoutTimeout, ((int)(resources.GetObject("lSLogoutTimeout.IconPadding"))));
            this.lSLogoutTimeout.Name = "lSLogoutTimeout";
            // 
            // bSetupWorkstation
            // 
            resources.ApplyResources(this.bSetupWorkstation, "bSetupWorkstation");
            this.epError.SetError(this.bSetupWorkstation, resources.GetString("bSetupWorkstation.Error"));
            this.epError.SetIconAlignment(this.bSetupWorkstation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bSetupWorkstation.IconAlignment"))));
            this.epError.SetIconPadding(this.bSetupWorkstation, ((int)(resources.GetObject("bSetupWorkstation.IconPadding"))));
            this.bSetupWorkstation.Name = "bSetupWorkstation";
            this.bSetupWorkstation.UseVisualStyleBackColor = true;
            this.bSetupWorkstation.Click += new System.EventHandler(this.bSetupWorkstation_Click);
            // 
            // tbSensorLabel
            // 
            resources.ApplyResources(this.tbSensorLabel, "tbSensorLabel");
            this.tbSensorLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbSensorLabel, resources.GetString("tbSensorLabel.Error"));
            this.epError.SetIconAlignment(this.tbSensorLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSensorLabel.IconAlignment"))));
            this.epError.SetIconPadding(this.tbSensorLabel, ((int)(resources.GetObject("tbSensorLabel.IconPadding"))));
            this.tbSensorLabel.Name = "tbSensorLabel";
            // 
            // tbSetupWorkstation
            // 
            resources.ApplyResources(this.tbSetupWorkstation, "tbSetupWorkstation");
            this.epError.SetError(this.tbSetupWorkstation, resources.GetString("tbSetupWorkstation.Error"));
            this.epError.SetIconAlignment(this.tbSetupWorkstation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSetupWorkstation.IconAlignment"))));
            this.epError.SetIconPadding(this.tbSetupWorkstation, ((int)(resources.GetObject("tbSetupWorkstation.IconPadding"))));
            this.tbSetupWorkstation.Name = "tbSetupWorkstation";
            this.tbSetupWorkstation.ReadOnly = true;
            // 
            // tbSDPath
            // 
            resources.ApplyResources(this.tbSDPath, "tbSDPath");
            this.tbSDPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbSDPath, resources.GetString("tbSDPath.Error"));
            this.epError.SetIconAlignment(this.tbSDPath, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSDPath.IconAlignment"))));
            this.epError.SetIconPadding(this.tbSDPath, ((int)(resources.GetObject("tbSDPath.IconPadding"))));
            this.tbSDPath.Name = "tbSDPath";
            // 
            // lSensorLabel
            // 
            resources.ApplyResources(this.lSensorLabel, "lSensorLabel");
            this.epError.SetError(this.lSensorLabel, resources.GetString("lSensorLabel.Error"));
            this.epError.SetIconAlignment(this.lSensorLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSensorLabel.IconAlignment"))));
            this.epError.SetIconPadding(this.lSensorLabel, ((int)(resources.GetObject("lSensorLabel.IconPadding"))));
            this.lSensorLabel.Name = "lSensorLabel";
            // 
            // lLanguage
            // 
            resources.ApplyResources(this.lLanguage, "lLanguage");
            this.epError.SetError(this.lLanguage, resources.GetString("lLanguage.Error"));
            this.epError.SetIconAlignment(this.lLanguage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLanguage.IconAlignment"))));
            this.epError.SetIconPadding(this.lLanguage, ((int)(resources.GetObject("lLanguage.IconPadding"))));
            this.lLanguage.Name = "lLanguage";
            // 
            // tbGroupLabel
            // 
            resources.ApplyResources(this.tbGroupLabel, "tbGroupLabel");
            this.tbGroupLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbGroupLabel, resources.GetString("tbGroupLabel.Error"));
            this.epError.SetIconAlignment(this.tbGroupLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbGroupLabel.IconAlignment"))));
            this.epError.SetIconPadding(this.tbGroupLabel, ((int)(resources.GetObject("tbGroupLabel.IconPadding"))));
            this.tbGroupLabel.Name = "tbGroupLabel";
            // 
            // cbLanguage
            // 
            resources.ApplyResources(this.cbLanguage, "cbLanguage");
            this.cbLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbLanguage, resources.GetString("cbLanguage.Error"));
            this.cbLanguage.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbLanguage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbLanguage.IconAlignment"))));
            this.epError.SetIconPadding(this.cbLanguage, ((int)(resources.GetObject("cbLanguage.IconPadding"))));
            this.cbLanguage.Items.AddRange(new object[] {
            resources.GetString("cbLanguage.Items"),
            resources.GetString("cbLanguage.Items1")});
            this.cbLanguage.Name = "cbLanguage";
            // 
            // lGroupLabel
            // 
            resources.ApplyResources(this.lGroupLabel, "lGroupLabel");
            this.epError.SetError(this.lGroupLabel, resources.GetString("lGroupLabel.Error"));
            this.epError.SetIconAlignment(this.lGroupLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lGroupLabel.IconAlignment"))));
            this.epError.SetIconPadding(this.lGroupLabel, ((int)(resources.GetObject("lGroupLabel.IconPadding"))));
            this.lGroupLabel.Name = "lGroupLabel";
            // 
            // bSDBrowse
            // 
            resources.ApplyResources(this.bSDBrowse, "bSDBrowse");
            this.epError.SetError(this.bSDBrowse, resources.GetString("bSDBrowse.Error"));
            this.epError.SetIconAlignment(this.bSDBrowse, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bSDBrowse.IconAlignment"))));
            this.epError.SetIconPadding(this.bSDBrowse, ((int)(resources.GetObject("bSDBrowse.IconPadding"))));
            this.bSDBrowse.Name = "bSDBrowse";
            this.bSDBrowse.UseVisualStyleBackColor = true;
            this.bSDBrowse.Click += new System.EventHandler(this.bSDBrowse_Click);
            // 
            // lSDataSourcePath
            // 
            resources.ApplyResources(this.lSDataSourcePath, "lSDataSourcePath");
            this.epError.SetError(this.lSDataSourcePath, resources.GetString("lSDataSourcePath.Error"));
            this.epError.SetIconAlignment(this.lSDataSourcePath, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSDataSourcePath.IconAlignment"))));
            this.epError.SetIconPadding(this.lSDataSourcePath, ((int)(resources.GetObject("lSDataSourcePath.IconPadding"))));
            this.lSDataSourcePath.Name = "lSDataSourcePath";
            // 
            // tpSetupStart
            // 
            resources.ApplyResources(this.tpSetupStart, "tpSetupStart");
            this.tpSetupStart.Controls.Add(this.lSAlarm);
            this.tpSetupStart.Controls.Add(this.tbAView);
            this.tpSetupStart.Controls.Add(this.tbSAlarmDays);
            this.tpSetupStart.Controls.Add(this.tbSNoDataHours);
            this.tpSetupStart.Controls.Add(this.cbVisualDataView);
            this.tpSetupStart.Controls.Add(this.lSNoDataHours);
            this.tpSetupStart.Controls.Add(this.lAView);
            this.tpSetupStart.Controls.Add(this.cbSDBranch);
            this.tpSetupStart.Controls.Add(this.cVisualDataViewerShow);
            this.tpSetupStart.Controls.Add(this.lSDBranch);
            this.tpSetupStart.Controls.Add(this.cbShowListAlarmFridge);
            this.epError.SetError(this.tpSetupStart, resources.GetString("tpSetupStart.Error"));
            this.epError.SetIconAlignment(this.tpSetupStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpSetupStart.IconAlignment"))));
            this.epError.SetIconPadding(this.tpSetupStart, ((int)(resources.GetObject("tpSetupStart.IconPadding"))));
            this.tpSetupStart.Name = "tpSetupStart";
            this.tpSetupStart.UseVisualStyleBackColor = true;
            // 
            // lSAlarm
            // 
            resources.ApplyResources(this.lSAlarm, "lSAlarm");
        }
    }
}
