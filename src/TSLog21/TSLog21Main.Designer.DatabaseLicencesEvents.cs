
namespace TSLog21 {
    public partial class TSLog21Main {
        /// <summary>
        /// Every control used here must already exist, or the call throws.
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSLog21Main));
            this.epError.SetError(this.lSAlarm, resources.GetString("lSAlarm.Error"));
            this.epError.SetIconAlignment(this.lSAlarm, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSAlarm.IconAlignment"))));
            this.epError.SetIconPadding(this.lSAlarm, ((int)(resources.GetObject("lSAlarm.IconPadding"))));
            this.lSAlarm.Name = "lSAlarm";
            resources.ApplyResources(this.tbAView, "tbAView");
            this.tbAView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbAView, resources.GetString("tbAView.Error"));
            this.epError.SetIconAlignment(this.tbAView, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbAView.IconAlignment"))));
            this.epError.SetIconPadding(this.tbAView, ((int)(resources.GetObject("tbAView.IconPadding"))));
            this.tbAView.Name = "tbAView";
            resources.ApplyResources(this.tbSAlarmDays, "tbSAlarmDays");
            this.tbSAlarmDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbSAlarmDays, resources.GetString("tbSAlarmDays.Error"));
            this.epError.SetIconAlignment(this.tbSAlarmDays, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSAlarmDays.IconAlignment"))));
            this.epError.SetIconPadding(this.tbSAlarmDays, ((int)(resources.GetObject("tbSAlarmDays.IconPadding"))));
            this.tbSAlarmDays.Name = "tbSAlarmDays";
            resources.ApplyResources(this.tbSNoDataHours, "tbSNoDataHours");
            this.tbSNoDataHours.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbSNoDataHours, resources.GetString("tbSNoDataHours.Error"));
            this.epError.SetIconAlignment(this.tbSNoDataHours, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSNoDataHours.IconAlignment"))));
            this.epError.SetIconPadding(this.tbSNoDataHours, ((int)(resources.GetObject("tbSNoDataHours.IconPadding"))));
            this.tbSNoDataHours.Name = "tbSNoDataHours";
            resources.ApplyResources(this.cbVisualDataView, "cbVisualDataView");
            this.cbVisualDataView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbVisualDataView, resources.GetString("cbVisualDataView.Error"));
            this.cbVisualDataView.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbVisualDataView, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbVisualDataView.IconAlignment"))));
            this.epError.SetIconPadding(this.cbVisualDataView, ((int)(resources.GetObject("cbVisualDataView.IconPadding"))));
            this.cbVisualDataView.Name = "cbVisualDataView";
            resources.ApplyResources(this.lSNoDataHours, "lSNoDataHours");
            this.epError.SetError(this.lSNoDataHours, resources.GetString("lSNoDataHours.Error"));
            this.epError.SetIconAlignment(this.lSNoDataHours, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSNoDataHours.IconAlignment"))));
            this.epError.SetIconPadding(this.lSNoDataHours, ((int)(resources.GetObject("lSNoDataHours.IconPadding"))));
            this.lSNoDataHours.Name = "lSNoDataHours";
            resources.ApplyResources(this.lAView, "lAView");
            this.epError.SetError(this.lAView, resources.GetString("lAView.Error"));
            this.epError.SetIconAlignment(this.lAView, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAView.IconAlignment"))));
            this.epError.SetIconPadding(this.lAView, ((int)(resources.GetObject("lAView.IconPadding"))));
            this.lAView.Name = "lAView";
            resources.ApplyResources(this.cbSDBranch, "cbSDBranch");
            this.cbSDBranch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.cbSDBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbSDBranch, resources.GetString("cbSDBranch.Error"));
            this.cbSDBranch.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbSDBranch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbSDBranch.IconAlignment"))));
            this.epError.SetIconPadding(this.cbSDBranch, ((int)(resources.GetObject("cbSDBranch.IconPadding"))));
            this.cbSDBranch.Name = "cbSDBranch";
            resources.ApplyResources(this.cVisualDataViewerShow, "cVisualDataViewerShow");
            this.epError.SetError(this.cVisualDataViewerShow, resources.GetString("cVisualDataViewerShow.Error"));
            this.epError.SetIconAlignment(this.cVisualDataViewerShow, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cVisualDataViewerShow.IconAlignment"))));
            this.epError.SetIconPadding(this.cVisualDataViewerShow, ((int)(resources.GetObject("cVisualDataViewerShow.IconPadding"))));
            this.cVisualDataViewerShow.Name = "cVisualDataViewerShow";
            this.cVisualDataViewerShow.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.lSDBranch, "lSDBranch");
            this.epError.SetError(this.lSDBranch, resources.GetString("lSDBranch.Error"));
            this.epError.SetIconAlignment(this.lSDBranch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSDBranch.IconAlignment"))));
            this.epError.SetIconPadding(this.lSDBranch, ((int)(resources.GetObject("lSDBranch.IconPadding"))));
            this.lSDBranch.Name = "lSDBranch";
            resources.ApplyResources(this.cbShowListAlarmFridge, "cbShowListAlarmFridge");
            this.epError.SetError(this.cbShowListAlarmFridge, resources.GetString("cbShowListAlarmFridge.Error"));
            this.epError.SetIconAlignment(this.cbShowListAlarmFridge, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbShowListAlarmFridge.IconAlignment"))));
            this.epError.SetIconPadding(this.cbShowListAlarmFridge, ((int)(resources.GetObject("cbShowListAlarmFridge.IconPadding"))));
            this.cbShowListAlarmFridge.Name = "cbShowListAlarmFridge";
            this.cbShowListAlarmFridge.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tpSetupPrint, "tpSetupPrint");
            this.tpSetupPrint.Controls.Add(this.gbPrintSignature);
            this.tpSetupPrint.Controls.Add(this.lPBranch);
            this.tpSetupPrint.Controls.Add(this.pPage);
            this.tpSetupPrint.Controls.Add(this.cbPrintTable);
            this.tpSetupPrint.Controls.Add(this.nudReportOverscanLeft);
            this.tpSetupPrint.Controls.Add(this.tbBPD);
            this.tpSetupPrint.Controls.Add(this.nudReportOverscanRight);
            this.tpSetupPrint.Controls.Add(this.lReportMarginOverscan);
            this.tpSetupPrint.Controls.Add(this.nudReportOverscanBottom);
            this.tpSetupPrint.Controls.Add(this.nudReportOverscanTop);
            this.epError.SetError(this.tpSetupPrint, resources.GetString("tpSetupPrint.Error"));
            this.epError.SetIconAlignment(this.tpSetupPrint, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpSetupPrint.IconAlignment"))));
            this.epError.SetIconPadding(this.tpSetupPrint, ((int)(resources.GetObject("tpSetupPrint.IconPadding"))));
            this.tpSetupPrint.Name = "tpSetupPrint";
            this.tpSetupPrint.UseVisualStyleBackColor = true;
            // 
            // gbPrintSignature
            // 
            resources.ApplyResources(this.gbPrintSignature, "gbPrintSignature");
            this.gbPrintSignature.Controls.Add(this.ucSignatureSetup);
            this.epError.SetError(this.gbPrintSignature, resources.GetString("gbPrintSignature.Error"));
            this.epError.SetIconAlignment(this.gbPrintSignature, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbPrintSignature.IconAlignment"))));
            this.epError.SetIconPadding(this.gbPrintSignature, ((int)(resources.GetObject("gbPrintSignature.IconPadding"))));
            this.gbPrintSignature.Name = "gbPrintSignature";
            this.gbPrintSignature.TabStop = false;
            // 
            // ucSignatureSetup
            // 
            resources.ApplyResources(this.ucSignatureSetup, "ucSignatureSetup");
            this.epError.SetError(this.ucSignatureSetup, resources.GetString("ucSignatureSetup.Error"));
            this.epError.SetIconAlignment(this.ucSignatureSetup, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucSignatureSetup.IconAlignment"))));
            this.epError.SetIconPadding(this.ucSignatureSetup, ((int)(resources.GetObject("ucSignatureSetup.IconPadding"))));
            this.ucSignatureSetup.Name = "ucSignatureSetup";
            // 
            // lPBranch
            // 
            resources.ApplyResources(this.lPBranch, "lPBranch");
            this.epError.SetError(this.lPBranch, resources.GetString("lPBranch.Error"));
            this.epError.SetIconAlignment(this.lPBranch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lPBranch.IconAlignment"))));
            this.epError.SetIconPadding(this.lPBranch, ((int)(resources.GetObject("lPBranch.IconPadding"))));
            this.lPBranch.Name = "lPBranch";
            // 
            // pPage
            // 
            resources.ApplyResources(this.pPage, "pPage");
            this.pPage.BackColor = System.Drawing.Color.White;
            this.pPage.Controls.Add(this.pPageMargin);
            this.epError.SetError(this.pPage, resources.GetString("pPage.Error"));
            this.epError.SetIconAlignment(this.pPage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pPage.IconAlignment"))));
            this.epError.SetIconPadding(this.pPage, ((int)(resources.GetObject("pPage.IconPadding"))));
            this.pPage.Name = "pPage";
            // 
            // pPageMargin
            // 
            resources.ApplyResources(this.pPageMargin, "pPageMargin");
            this.pPageMargin.BackColor = System.Drawing.Color.White;
            this.pPageMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.epError.SetError(this.pPageMargin, resources.GetString("pPageMargin.Error"));
            this.epError.SetIconAlignment(this.pPageMargin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pPageMargin.IconAlignment"))));
            this.epError.SetIconPadding(this.pPageMargin, ((int)(resources.GetObject("pPageMargin.IconPadding"))));
            this.pPageMargin.Name = "pPageMargin";
            // 
            // cbPrintTable
            // 
            resources.ApplyResources(this.cbPrintTable, "cbPrintTable");
            this.epError.SetError(this.cbPrintTable, resources.GetString("cbPrintTable.Error"));
            this.epError.SetIconAlignment(this.cbPrintTable, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbPrintTable.IconAlignment"))));
            this.epError.SetIconPadding(this.cbPrintTable, ((int)(resources.GetObject("cbPrintTable.IconPadding"))));
            this.cbPrintTable.Name = "cbPrintTable";
            this.cbPrintTable.UseVisualStyleBackColor = true;
            // 
            // nudReportOverscanLeft
            // 
            resources.ApplyResources(this.nudReportOverscanLeft, "nudReportOverscanLeft");
            this.epError.SetError(this.nudReportOverscanLeft, resources.GetString("nudReportOverscanLeft.Error"));
            this.epError.SetIconAlignment(this.nudReportOverscanLeft, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudReportOverscanLeft.IconAlignment"))));
            this.epError.SetIconPadding(this.nudReportOverscanLeft, ((int)(resources.GetObject("nudReportOverscanLeft.IconPadding"))));
            this.nudReportOverscanLeft.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudReportOverscanLeft.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.nudReportOverscanLeft.Name = "nudReportOverscanLeft";
            // 
            // tbBPD
            // 
            resources.ApplyResources(this.tbBPD, "tbBPD");
            this.tbBPD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.epError.SetError(this.tbBPD, resources.GetString("tbBPD.Error"));
            this.epError.SetIconAlignment(this.tbBPD, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbBPD.IconAlignment"))));
            this.epError.SetIconPadding(this.tbBPD, ((int)(resources.GetObject("tbBPD.IconPadding"))));
            this.tbBPD.Name = "tbBPD";
            // 
            // nudReportOverscanRight
            // 
            resources.ApplyResources(this.nudReportOverscanRight, "nudReportOverscanRight");
            this.epError.SetError(this.nudReportOverscanRight, resources.GetString("nudReportOverscanRight.Error"));
            this.epError.SetIconAlignment(this.nudReportOverscanRight, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudReportOverscanRight.IconAlignment"))));
            this.epError.SetIconPadding(this.nudReportOverscanRight, ((int)(resources.GetObject("nudReportOverscanRight.IconPadding"))));
            this.nudReportOverscanRight.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudReportOverscanRight.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.nudReportOverscanRight.Name = "nudReportOverscanRight";
            // 
            // lReportMarginOverscan
            // 
            resources.ApplyResources(this.lReportMarginOverscan, "lReportMarginOverscan");
            this.epError.SetError(this.lReportMarginOverscan, resources.GetString("lReportMarginOverscan.Error"));
            this.epError.SetIconAlignment(this.lReportMarginOverscan, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lReportMarginOverscan.IconAlignment"))));
            this.epError.SetIconPadding(this.lReportMarginOverscan, ((int)(resources.GetObject("lReportMarginOverscan.IconPadding"))));
            this.lReportMarginOverscan.Name = "lReportMarginOverscan";
            // 
            // nudReportOverscanBottom
            // 
            resources.ApplyResources(this.nudReportOverscanBottom, "nudReportOverscanBottom");
            this.epError.SetError(this.nudReportOverscanBottom, resources.GetString("nudReportOverscanBottom.Error"));
            this.epError.SetIconAlignment(this.nudReportOverscanBottom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudReportOverscanBottom.IconAlignment"))));
            this.epError.SetIconPadding(this.nudReportOverscanBottom, ((int)(resources.GetObject("nudReportOverscanBottom.IconPadding"))));
            this.nudReportOverscanBottom.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudReportOverscanBottom.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.nudReportOverscanBottom.Name = "nudReportOverscanBottom";
            // 
            // nudReportOverscanTop
            // 
            resources.ApplyResources(this.nudReportOverscanTop, "nudReportOverscanTop");
            this.epError.SetError(this.nudReportOverscanTop, resources.GetString("nudReportOverscanTop.Error"));
            this.epError.SetIconAlignment(this.nudReportOverscanTop, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudReportOverscanTop.IconAlignment"))));
            this.epError.SetIconPadding(this.nudReportOverscanTop, ((int)(resources.GetObject("nudReportOverscanTop.IconPadding"))));
            this.nudReportOverscanTop.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudReportOverscanTop.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.nudReportOverscanTop.Name = "nudReportOverscanTop";
            // 
            // tpSetupView
            // 
            resources.ApplyResources(this.tpSetupView, "tpSetupView");
            this.tpSetupView.Controls.Add(this.lCycleVisualizations);
            this.tpSetupView.Controls.Add(this.tsCycleVisualizations);
            this.tpSetupView.Controls.Add(this.nudMaxDelayMinutes);
            this.tpSetupView.Controls.Add(this.lMaxDelayMinutes);
            this.tpSetupView.Controls.Add(this.bVVStatusNone);
            this.tpSetupView.Controls.Add(this.nudToggleVisualizationIntervalSeconds);
            this.tpSetupView.Controls.Add(this.bVVStatusGood);
            this.tpSetupView.Controls.Add(this.lToggleVisualizationIntervalSeconds);
            this.tpSetupView.Controls.Add(this.bVVStatusWarning);
            this.tpSetupView.Controls.Add(this.lToggleUnitIntervalSeconds);
            this.tpSetupView.Controls.Add(this.nudToggleUnitIntervalSeconds);
            this.tpSetupView.Controls.Add(this.bVVStatusAlarm);
            this.epError.SetError(this.tpSetupView, resources.GetString("tpSetupView.Error"));
            this.epError.SetIconAlignment(this.tpSetupView, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpSetupView.IconAlignment"))));
            this.epError.SetIconPadding(this.tpSetupView, ((int)(resources.GetObject("tpSetupView.IconPadding"))));
            this.tpSetupView.Name = "tpSetupView";
            this.tpSetupView.UseVisualStyleBackColor = true;
            // 
            // lCycleVisualizations
            // 
            resources.ApplyResources(this.lCycleVisualizations, "lCycleVisualizations");
            this.epError.SetError(this.lCycleVisualizations, resources.GetString("lCycleVisualizations.Error"));
            this.epError.SetIconAlignment(this.lCycleVisualizations, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lCycleVisualizations.IconAlignment"))));
            this.epError.SetIconPadding(this.lCycleVisualizations, ((int)(resources.GetObject("lCycleVisualizations.IconPadding"))));
            this.lCycleVisualizations.Name = "lCycleVisualizations";
            // 
            // tsCycleVisualizations
            // 
            resources.ApplyResources(this.tsCycleVisualizations, "tsCycleVisualizations");
            this.epError.SetError(this.tsCycleVisualizations, resources.GetString("tsCycleVisualizations.Error"));
            this.epError.SetIconAlignment(this.tsCycleVisualizations, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsCycleVisualizations.IconAlignment"))));
            this.epError.SetIconPadding(this.tsCycleVisualizations, ((int)(resources.GetObject("tsCycleVisualizations.IconPadding"))));
            this.tsCycleVisualizations.Name = "tsCycleVisualizations";
            this.tsCycleVisualizations.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsCycleVisualizations.OffForeColor = System.Drawing.Color.White;
            this.tsCycleVisualizations.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsCycleVisualizations.OnForeColor = System.Drawing.Color.White;
            this.tsCycleVisualizations.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
            // 
            // nudMaxDelayMinutes
            // 
            resources.ApplyResources(this.nudMaxDelayMinutes, "nudMaxDelayMinutes");
            this.epError.SetError(this.nudMaxDelayMinutes, resources.GetString("nudMaxDelayMinutes.Error"));
            this.epError.SetIconAlignment(this.nudMaxDelayMinutes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudMaxDelayMinutes.IconAlignment"))));
            this.epError.SetIconPadding(this.nudMaxDelayMinutes, ((int)(resources.GetObject("nudMaxDelayMinutes.IconPadding"))));
            this.nudMaxDelayMinutes.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudMaxDelayMinutes.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudMaxDelayMinutes.Name = "nudMaxDelayMinutes";
            this.nudMaxDelayMinutes.Value = new decimal(new int[] {
            240,
            0,
            0,
            0});
            // 
            // lMaxDelayMinutes
            // 
            resources.ApplyResources(this.lMaxDelayMinutes, "lMaxDelayMinutes");
            this.epError.SetError(this.lMaxDelayMinutes, resources.GetString("lMaxDelayMinutes.Error"));
            this.epError.SetIconAlignment(this.lMaxDelayMinutes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lMaxDelayMinutes.IconAlignment"))));
            this.epError.SetIconPadding(this.lMaxDelayMinutes, ((int)(resources.GetObject("lMaxDelayMinutes.IconPadding"))));
            this.lMaxDelayMinutes.Name = "lMaxDelayMinutes";
            // 
            // bVVStatusNone
            // 
            resources.ApplyResources(this.bVVStatusNone, "bVVStatusNone");
            this.epError.SetError(this.bVVStatusNone, resources.GetString("bVVStatusNone.Error"));
            this.bVVStatusNone.FlatAppearance.BorderSize = 0;
            this.epError.SetIconAlignment(this.bVVStatusNone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bVVStatusNone.IconAlignment"))));
            this.epError.SetIconPadding(this.bVVStatusNone, ((int)(resources.GetObject("bVVStatusNone.IconPadding"))));
            this.bVVStatusNone.Name = "bVVStatusNone";
            this.bVVStatusNone.UseVisualStyleBackColor = true;
            this.bVVStatusNone.Click += new System.EventHandler(this.bVVStatusNone_Click);
            // 
            // nudToggleVisualizationIntervalSeconds
            // 
            resources.ApplyResources(this.nudToggleVisualizationIntervalSeconds, "nudToggleVisualizationIntervalSeconds");
            this.epError.SetError(this.nudToggleVisualizationIntervalSeconds, resources.GetString("nudToggleVisualizationIntervalSeconds.Error"));
            this.epError.SetIconAlignment(this.nudToggleVisualizationIntervalSeconds, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudToggleVisualizationIntervalSeconds.IconAlignment"))));
            this.epError.SetIconPadding(this.nudToggleVisualizationIntervalSeconds, ((int)(resources.GetObject("nudToggleVisualizationIntervalSeconds.IconPadding"))));
            this.nudToggleVisualizationIntervalSeconds.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.nudToggleVisualizationIntervalSeconds.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudToggleVisualizationIntervalSeconds.Name = "nudToggleVisualizationIntervalSeconds";
            this.nudToggleVisualizationIntervalSeconds.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // bVVStatusGood
            // 
            resources.ApplyResources(this.bVVStatusGood, "bVVStatusGood");
            this.epError.SetError(this.bVVStatusGood, resources.GetString("bVVStatusGood.Error"));
            this.bVVStatusGood.FlatAppearance.BorderSize = 0;
            this.epError.SetIconAlignment(this.bVVStatusGood, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bVVStatusGood.IconAlignment"))));
            this.epError.SetIconPadding(this.bVVStatusGood, ((int)(resources.GetObject("bVVStatusGood.IconPadding"))));
            this.bVVStatusGood.Name = "bVVStatusGood";
            this.bVVStatusGood.UseVisualStyleBackColor = true;
            this.bVVStatusGood.Click += new System.EventHandler(this.bVVStatusNone_Click);
            // 
            // lToggleVisualizationIntervalSeconds
            // 
            resources.ApplyResources(this.lToggleVisualizationIntervalSeconds, "lToggleVisualizationIntervalSeconds");
            this.epError.SetError(this.lToggleVisualizationIntervalSeconds, resources.GetString("lToggleVisualizationIntervalSeconds.Error"));
            this.epError.SetIconAlignment(this.lToggleVisualizationIntervalSeconds, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lToggleVisualizationIntervalSeconds.IconAlignment"))));
            this.epError.SetIconPadding(this.lToggleVisualizationIntervalSeconds, ((int)(resources.GetObject("lToggleVisualizationIntervalSeconds.IconPadding"))));
            this.lToggleVisualizationIntervalSeconds.Name = "lToggleVisualizationIntervalSeconds";
            // 
            // bVVStatusWarning
            // 
            resources.ApplyResources(this.bVVStatusWarning, "bVVStatusWarning");
            this.epError.SetError(this.bVVStatusWarning, resources.GetString("bVVStatusWarning.Error"));
            this.bVVStatusWarning.FlatAppearance.BorderSize = 0;
            this.epError.SetIconAlignment(this.bVVStatusWarning, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bVVStatusWarning.IconAlignment"))));
            this.epError.SetIconPadding(this.bVVStatusWarning, ((int)(resources.GetObject("bVVStatusWarning.IconPadding"))));
            this.bVVStatusWarning.Name = "bVVStatusWarning";
            this.bVVStatusWarning.UseVisualStyleBackColor = true;
            this.bVVStatusWarning.Click += new System.EventHandler(this.bVVStatusNone_Click);
            // 
            // lToggleUnitIntervalSeconds
            // 
            resources.ApplyResources(this.lToggleUnitIntervalSeconds, "lToggleUnitIntervalSeconds");
            this.epError.SetError(this.lToggleUnitIntervalSeconds, resources.GetString("lToggleUnitIntervalSeconds.Error"));
            this.epError.SetIconAlignment(this.lToggleUnitIntervalSeconds, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lToggleUnitIntervalSeconds.IconAlignment"))));
            this.epError.SetIconPadding(this.lToggleUnitIntervalSeconds, ((int)(resources.GetObject("lToggleUnitIntervalSeconds.IconPadding"))));
            this.lToggleUnitIntervalSeconds.Name = "lToggleUnitIntervalSeconds";
            // 
            // nudToggleUnitIntervalSeconds
            // 
            resources.ApplyResources(this.nudToggleUnitIntervalSeconds, "nudToggleUnitIntervalSeconds");
            this.epError.SetError(this.nudToggleUnitIntervalSeconds, resources.GetString("nudToggleUnitIntervalSeconds.Error"));
            this.epError.SetIconAlignment(this.nudToggleUnitIntervalSeconds, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudToggleUnitIntervalSeconds.IconAlignment"))));
            this.epError.SetIconPadding(this.nudToggleUnitIntervalSeconds, ((int)(resources.GetObject("nudToggleUnitIntervalSeconds.IconPadding"))));
            this.nudToggleUnitIntervalSeconds.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.nudToggleUnitIntervalSeconds.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudToggleUnitIntervalSeconds.Name = "nudToggleUnitIntervalSeconds";
            this.nudToggleUnitIntervalSeconds.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // bVVStatusAlarm
            // 
            resources.ApplyResources(this.bVVStatusAlarm, "bVVStatusAlarm");
            this.epError.SetError(this.bVVStatusAlarm, resources.GetString("bVVStatusAlarm.Error"));
            this.bVVStatusAlarm.FlatAppearance.BorderSize = 0;
            this.epError.SetIconAlignment(this.bVVStatusAlarm, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bVVStatusAlarm.IconAlignment"))));
            this.epError.SetIconPadding(this.bVVStatusAlarm, ((int)(resources.GetObject("bVVStatusAlarm.IconPadding"))));
            this.bVVStatusAlarm.Name = "bVVStatusAlarm";
            this.bVVStatusAlarm.UseVisualStyleBackColor = true;
            this.bVVStatusAlarm.Click += new System.EventHandler(this.bVVStatusNone_Click);
            // 
            // tpDatabase
            // 
            resources.ApplyResources(this.tpDatabase, "tpDatabase");
            this.tpDatabase.Controls.Add(this.tcMode);
            this.epError.SetError(this.tpDatabase, resources.GetString("tpDatabase.Error"));
            this.epError.SetIconAlignment(this.tpDatabase, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpDatabase.IconAlignment"))));
            this.epError.SetIconPadding(this.tpDatabase, ((int)(resources.GetObject("tpDatabase.IconPadding"))));
            this.tpDatabase.Name = "tpDatabase";
            this.tpDatabase.UseVisualStyleBackColor = true;
            // 
            // tcMode
            // 
            resources.ApplyResources(this.tcMode, "tcMode");
            this.tcMode.Controls.Add(this.tpLocal);
            this.tcMode.Controls.Add(this.tpRemote);
            this.epError.SetError(this.tcMode, resources.GetString("tcMode.Error"));
            this.epError.SetIconAlignment(this.tcMode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcMode.IconAlignment"))));
            this.epError.SetIconPadding(this.tcMode, ((int)(resources.GetObject("tcMode.IconPadding"))));
            this.tcMode.Name = "tcMode";
            this.tcMode.SelectedIndex = 0;
            // 
            // tpLocal
            // 
            resources.ApplyResources(this.tpLocal, "tpLocal");
            this.tpLocal.Controls.Add(this.bLocalPathBrowse);
            this.tpLocal.Controls.Add(this.tbLocalPath);
            this.tpLocal.Controls.Add(this.lPath);
            this.epError.SetError(this.tpLocal, resources.GetString("tpLocal.Error"));
            this.epError.SetIconAlignment(this.tpLocal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpLocal.IconAlignment"))));
            this.epError.SetIconPadding(this.tpLocal, ((int)(resources.GetObject("tpLocal.IconPadding"))));
            this.tpLocal.Name = "tpLocal";
            this.tpLocal.UseVisualStyleBackColor = true;
            // 
            // bLocalPathBrowse
            // 
            resources.ApplyResources(this.bLocalPathBrowse, "bLocalPathBrowse");
            this.epError.SetError(this.bLocalPathBrowse, resources.GetString("bLocalPathBrowse.Error"));
            this.epError.SetIconAlignment(this.bLocalPathBrowse, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bLocalPathBrowse.IconAlignment"))));
            this.epError.SetIconPadding(this.bLocalPathBrowse, ((int)(resources.GetObject("bLocalPathBrowse.IconPadding"))));
            this.bLocalPathBrowse.Name = "bLocalPathBrowse";
            this.bLocalPathBrowse.UseVisualStyleBackColor = true;
            // 
            // tbLocalPath
            // 
            resources.ApplyResources(this.tbLocalPath, "tbLocalPath");
            this.epError.SetError(this.tbLocalPath, resources.GetString("tbLocalPath.Error"));
            this.epError.SetIconAlignment(this.tbLocalPath, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbLocalPath.IconAlignment"))));
            this.epError.SetIconPadding(this.tbLocalPath, ((int)(resources.GetObject("tbLocalPath.IconPadding"))));
            this.tbLocalPath.Name = "tbLocalPath";
            // 
            // lPath
            // 
            resources.ApplyResources(this.lPath, "lPath");
            this.epError.SetError(this.lPath, resources.GetString("lPath.Error"));
            this.epError.SetIconAlignment(this.lPath, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lPath.IconAlignment"))));
            this.epError.SetIconPadding(this.lPath, ((int)(resources.GetObject("lPath.IconPadding"))));
            this.lPath.Name = "lPath";
            // 
            // tpRemote
            // 
            resources.ApplyResources(this.tpRemote, "tpRemote");
            this.tpRemote.Controls.Add(this.tbRemoteServerPort);
            this.tpRemote.Controls.Add(this.lRemoteServerPort);
            this.tpRemote.Controls.Add(this.tbRemoteServerAddress);
            this.tpRemote.Controls.Add(this.lRemoteServerAddress);
            this.epError.SetError(this.tpRemote, resources.GetString("tpRemote.Error"));
            this.epError.SetIconAlignment(this.tpRemote, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpRemote.IconAlignment"))));
            this.epError.SetIconPadding(this.tpRemote, ((int)(resources.GetObject("tpRemote.IconPadding"))));
            this.tpRemote.Name = "tpRemote";
            this.tpRemote.UseVisualStyleBackColor = true;
            // 
            // tbRemoteServerPort
            // 
            resources.ApplyResources(this.tbRemoteServerPort, "tbRemoteServerPort");
            this.epError.SetError(this.tbRemoteServerPort, resources.GetString("tbRemoteServerPort.Error"));
            this.epError.SetIconAlignment(this.tbRemoteServerPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbRemoteServerPort.IconAlignment"))));
            this.epError.SetIconPadding(this.tbRemoteServerPort, ((int)(resources.GetObject("tbRemoteServerPort.IconPadding"))));
            this.tbRemoteServerPort.Name = "tbRemoteServerPort";
            // 
            // lRemoteServerPort
            // 
            resources.ApplyResources(this.lRemoteServerPort, "lRemoteServerPort");
            this.epError.SetError(this.lRemoteServerPort, resources.GetString("lRemoteServerPort.Error"));
            this.epError.SetIconAlignment(this.lRemoteServerPort, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lRemoteServerPort.IconAlignment"))));
            this.epError.SetIconPadding(this.lRemoteServerPort, ((int)(resources.GetObject("lRemoteServerPort.IconPadding"))));
            this.lRemoteServerPort.Name = "lRemoteServerPort";
            // 
            // tbRemoteServerAddress
            // 
            resources.ApplyResources(this.tbRemoteServerAddress, "tbRemoteServerAddress");
            this.epError.SetError(this.tbRemoteServerAddress, resources.GetString("tbRemoteServerAddress.Error"));
            this.epError.SetIconAlignment(this.tbRemoteServerAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbRemoteServerAddress.IconAlignment"))));
            this.epError.SetIconPadding(this.tbRemoteServerAddress, ((int)(resources.GetObject("tbRemoteServerAddress.IconPadding"))));
            this.tbRemoteServerAddress.Name = "tbRemoteServerAddress";
            // 
            // lRemoteServerAddress
            // 
            resources.ApplyResources(this.lRemoteServerAddress, "lRemoteServerAddress");
            this.epError.SetError(this.lRemoteServerAddress, resources.GetString("lRemoteServerAddress.Error"));
            this.epError.SetIconAlignment(this.lRemoteServerAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lRemoteServerAddress.IconAlignment"))));
            this.epError.SetIconPadding(this.lRemoteServerAddress, ((int)(resources.GetObject("lRemoteServerAddress.IconPadding"))));
            this.lRemoteServerAddress.Name = "lRemoteServerAddress";
            // 
            // tpLicenses
            // 
            resources.ApplyResources(this.tpLicenses, "tpLicenses");
            this.tpLicenses.Controls.Add(this.bLicenceUpgrade);
            this.tpLicenses.Controls.Add(this.bLicenceAdd);
            this.tpLicenses.Controls.Add(this.ucLicense1);
            this.tpLicenses.Controls.Add(this.lbLicenses);
            this.epError.SetError(this.tpLicenses, resources.GetString("tpLicenses.Error"));
            this.epError.SetIconAlignment(this.tpLicenses, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpLicenses.IconAlignment"))));
            this.epError.SetIconPadding(this.tpLicenses, ((int)(resources.GetObject("tpLicenses.IconPadding"))));
            this.tpLicenses.Name = "tpLicenses";
            this.tpLicenses.UseVisualStyleBackColor = true;
            // 
            // bLicenceUpgrade
            // 
            resources.ApplyResources(this.bLicenceUpgrade, "bLicenceUpgrade");
            this.epError.SetError(this.bLicenceUpgrade, resources.GetString("bLicenceUpgrade.Error"));
            this.epError.SetIconAlignment(this.bLicenceUpgrade, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bLicenceUpgrade.IconAlignment"))));
            this.epError.SetIconPadding(this.bLicenceUpgrade, ((int)(resources.GetObject("bLicenceUpgrade.IconPadding"))));
            this.bLicenceUpgrade.Name = "bLicenceUpgrade";
            this.bLicenceUpgrade.UseVisualStyleBackColor = true;
            this.bLicenceUpgrade.Click += new System.EventHandler(this.bLicenceUpgrade_Click);
            // 
            // bLicenceAdd
            // 
            resources.ApplyResources(this.bLicenceAdd, "bLicenceAdd");
            this.epError.SetError(this.bLicenceAdd, resources.GetString("bLicenceAdd.Error"));
            this.epError.SetIconAlignment(this.bLicenceAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bLicenceAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bLicenceAdd, ((int)(resources.GetObject("bLicenceAdd.IconPadding"))));
            this.bLicenceAdd.Name = "bLicenceAdd";
            this.bLicenceAdd.UseVisualStyleBackColor = true;
            this.bLicenceAdd.Click += new System.EventHandler(this.bLicenceAdd_Click);
            // 
            // ucLicense1
            // 
            resources.ApplyResources(this.ucLicense1, "ucLicense1");
            this.epError.SetError(this.ucLicense1, resources.GetString("ucLicense1.Error"));
            this.epError.SetIconAlignment(this.ucLicense1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucLicense1.IconAlignment"))));
            this.epError.SetIconPadding(this.ucLicense1, ((int)(resources.GetObject("ucLicense1.IconPadding"))));
            this.ucLicense1.Name = "ucLicense1";
            // 
            // lbLicenses
            // 
            resources.ApplyResources(this.lbLicenses, "lbLicenses");
            this.epError.SetError(this.lbLicenses, resources.GetString("lbLicenses.Error"));
            this.lbLicenses.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.lbLicenses, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lbLicenses.IconAlignment"))));
            this.epError.SetIconPadding(this.lbLicenses, ((int)(resources.GetObject("lbLicenses.IconPadding"))));
            this.lbLicenses.Name = "lbLicenses";
            this.lbLicenses.SelectedIndexChanged += new System.EventHandler(this.lbLicenses_SelectedIndexChanged);
            // 
            // tpEvents
            // 
            resources.ApplyResources(this.tpEvents, "tpEvents");
            this.tpEvents.Controls.Add(this.tbEventDescription);
            this.tpEvents.Controls.Add(this.bEventsUpdate);
            this.tpEvents.Controls.Add(this.lEventViewed);
            this.tpEvents.Controls.Add(this.pEventViewed);
            this.tpEvents.Controls.Add(this.bEventPrint);
            this.tpEvents.Controls.Add(this.bEventsView);
            this.tpEvents.Controls.Add(this.lvEvents);
            this.tpEvents.Controls.Add(this.gbEventFilter);
            this.epError.SetError(this.tpEvents, resources.GetString("tpEvents.Error"));
            this.epError.SetIconAlignment(this.tpEvents, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpEvents.IconAlignment"))));
            this.epError.SetIconPadding(this.tpEvents, ((int)(resources.GetObject("tpEvents.IconPadding"))));
            this.tpEvents.Name = "tpEvents";
            this.tpEvents.UseVisualStyleBackColor = true;
            // 
            // tbEventDescription
            // 
            resources.ApplyResources(this.tbEventDescription, "tbEventDescription");
            this.epError.SetError(this.tbEventDescription, resources.GetString("tbEventDescription.Error"));
            this.epError.SetIconAlignment(this.tbEventDescription, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbEventDescription.IconAlignment"))));
            this.epError.SetIconPadding(this.tbEventDescription, ((int)(resources.GetObject("tbEventDescription.IconPadding"))));
            this.tbEventDescription.Name = "tbEventDescription";
            // 
            // bEventsUpdate
            // 
            resources.ApplyResources(this.bEventsUpdate, "bEventsUpdate");
            this.epError.SetError(this.bEventsUpdate, resources.GetString("bEventsUpdate.Error"));
            this.epError.SetIconAlignment(this.bEventsUpdate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bEventsUpdate.IconAlignment"))));
            this.epError.SetIconPadding(this.bEventsUpdate, ((int)(resources.GetObject("bEventsUpdate.IconPadding"))));
            this.bEventsUpdate.Name = "bEventsUpdate";
            this.bEventsUpdate.UseVisualStyleBackColor = true;
            this.bEventsUpdate.Click += new System.EventHandler(this.bEventsUpdate_Click);
            // 
            // lEventViewed
            // 
            resources.ApplyResources(this.lEventViewed, "lEventViewed");
            this.epError.SetError(this.lEventViewed, resources.GetString("lEventViewed.Error"));
            this.epError.SetIconAlignment(this.lEventViewed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lEventViewed.IconAlignment"))));
            this.epError.SetIconPadding(this.lEventViewed, ((int)(resources.GetObject("lEventViewed.IconPadding"))));
            this.lEventViewed.Name = "lEventViewed";
            // 
            // pEventViewed
            // 
            resources.ApplyResources(this.pEventViewed, "pEventViewed");
            this.pEventViewed.BackColor = System.Drawing.Color.PaleGreen;
            this.epError.SetError(this.pEventViewed, resources.GetString("pEventViewed.Error"));
            this.epError.SetIconAlignment(this.pEventViewed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pEventViewed.IconAlignment"))));
            this.epError.SetIconPadding(this.pEventViewed, ((int)(resources.GetObject("pEventViewed.IconPadding"))));
            this.pEventViewed.Name = "pEventViewed";
            // 
            // bEventPrint
            // 
            resources.ApplyResources(this.bEventPrint, "bEventPrint");
            this.epError.SetError(this.bEventPrint, resources.GetString("bEventPrint.Error"));
            this.epError.SetIconAlignment(this.bEventPrint, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bEventPrint.IconAlignment"))));
            this.epError.SetIconPadding(this.bEventPrint, ((int)(resources.GetObject("bEventPrint.IconPadding"))));
            this.bEventPrint.Name = "bEventPrint";
            this.bEventPrint.UseVisualStyleBackColor = true;
            this.bEventPrint.Click += new System.EventHandler(this.bEventPrint_Click);
            // 
            // bEventsView
            // 
            resources.ApplyResources(this.bEventsView, "bEventsView");
            this.epError.SetError(this.bEventsView, resources.GetString("bEventsView.Error"));
            this.epError.SetIconAlignment(this.bEventsView, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bEventsView.IconAlignment"))));
            this.epError.SetIconPadding(this.bEventsView, ((int)(resources.GetObject("bEventsView.IconPadding"))));
            this.bEventsView.Name = "bEventsView";
            this.bEventsView.UseVisualStyleBackColor = true;
            this.bEventsView.Click += new System.EventHandler(this.bEventsView_Click);
            // 
            // lvEvents
            // 
            resources.ApplyResources(this.lvEvents, "lvEvents");
            this.lvEvents.BackColor = System.Drawing.Color.White;
            this.lvEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21});
            this.epError.SetError(this.lvEvents, resources.GetString("lvEvents.Error"));
            this.lvEvents.FullRowSelect = true;
            this.lvEvents.GridLines = true;
            this.lvEvents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvEvents.HideSelection = false;
            this.epError.SetIconAlignment(this.lvEvents, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvEvents.IconAlignment"))));
            this.epError.SetIconPadding(this.lvEvents, ((int)(resources.GetObject("lvEvents.IconPadding"))));
            this.lvEvents.Name = "lvEvents";
            this.lvEvents.ShowGroups = false;
            this.lvEvents.UseCompatibleStateImageBehavior = false;
            this.lvEvents.View = System.Windows.Forms.View.Details;
            this.lvEvents.SelectedIndexChanged += new System.EventHandler(this.lvEvents_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader11
            // 
            resources.ApplyResources(this.columnHeader11, "columnHeader11");
            // 
            // columnHeader12
            // 
            resources.ApplyResources(this.columnHeader12, "columnHeader12");
            // 
            // columnHeader14
            // 
            resources.ApplyResources(this.columnHeader14, "columnHeader14");
            // 
            // columnHeader15
            // 
            resources.ApplyResources(this.columnHeader15, "columnHeader15");
            // 
            // columnHeader19
            // 
            resources.ApplyResources(this.columnHeader19, "columnHeader19");
            // 
            // columnHeader20
            // 
            resources.ApplyResources(this.columnHeader20, "columnHeader20");
            // 
            // columnHeader21
            // 
            resources.ApplyResources(this.columnHeader21, "columnHeader21");
            // 
            // gbEventFilter
            // 
            resources.ApplyResources(this.gbEventFilter, "gbEventFilter");
            this.gbEventFilter.Controls.Add(this.rEventFilterNotViewed);
            this.gbEventFilter.Controls.Add(this.rEventFilterViewed);
            this.gbEventFilter.Controls.Add(this.rEventFilterAll);
            this.gbEventFilter.Controls.Add(this.dtpEventFilterTo);
            this.gbEventFilter.Controls.Add(this.lEventFilterTo);
            this.gbEventFilter.Controls.Add(this.dtpEventFilterFrom);
            this.gbEventFilter.Controls.Add(this.lEventFilterFrom);
            this.epError.SetError(this.gbEventFilter, resources.GetString("gbEventFilter.Error"));
            this.epError.SetIconAlignment(this.gbEventFilter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbEventFilter.IconAlignment"))));
            this.epError.SetIconPadding(this.gbEventFilter, ((int)(resources.GetObject("gbEventFilter.IconPadding"))));
            this.gbEventFilter.Name = "gbEventFilter";
            this.gbEventFilter.TabStop = false;
            // 
            // rEventFilterNotViewed
            // 
            resources.ApplyResources(this.rEventFilterNotViewed, "rEventFilterNotViewed");
            this.rEventFilterNotViewed.Checked = true;
            this.epError.SetError(this.rEventFilterNotViewed, resources.GetString("rEventFilterNotViewed.Error"));
            this.epError.SetIconAlignment(this.rEventFilterNotViewed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rEventFilterNotViewed.IconAlignment"))));
            this.epError.SetIconPadding(this.rEventFilterNotViewed, ((int)(resources.GetObject("rEventFilterNotViewed.IconPadding"))));
            this.rEventFilterNotViewed.Name = "rEventFilterNotViewed";
            this.rEventFilterNotViewed.TabStop = true;
            this.rEventFilterNotViewed.UseVisualStyleBackColor = true;
            this.rEventFilterNotViewed.CheckedChanged += new System.EventHandler(this.rEventFilterNotViewed_CheckedChanged);
            // 
            // rEventFilterViewed
            // 
            resources.ApplyResources(this.rEventFilterViewed, "rEventFilterViewed");
            this.epError.SetError(this.rEventFilterViewed, resources.GetString("rEventFilterViewed.Error"));
            this.epError.SetIconAlignment(this.rEventFilterViewed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rEventFilterViewed.IconAlignment"))));
            this.epError.SetIconPadding(this.rEventFilterViewed, ((int)(resources.GetObject("rEventFilterViewed.IconPadding"))));
            this.rEventFilterViewed.Name = "rEventFilterViewed";
            this.rEventFilterViewed.UseVisualStyleBackColor = true;
            this.rEventFilterViewed.CheckedChanged += new System.EventHandler(this.rEventFilterViewed_CheckedChanged);
            // 
            // rEventFilterAll
            // 
            resources.ApplyResources(this.rEventFilterAll, "rEventFilterAll");
            this.epError.SetError(this.rEventFilterAll, resources.GetString("rEventFilterAll.Error"));
            this.epError.SetIconAlignment(this.rEventFilterAll, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rEventFilterAll.IconAlignment"))));
            this.epError.SetIconPadding(this.rEventFilterAll, ((int)(resources.GetObject("rEventFilterAll.IconPadding"))));
            this.rEventFilterAll.Name = "rEventFilterAll";
            this.rEventFilterAll.UseVisualStyleBackColor = true;
            this.rEventFilterAll.CheckedChanged += new System.EventHandler(this.rEventFilterAll_CheckedChanged);
            // 
            // dtpEventFilterTo
            // 
            resources.ApplyResources(this.dtpEventFilterTo, "dtpEventFilterTo");
            this.epError.SetError(this.dtpEventFilterTo, resources.GetString("dtpEventFilterTo.Error"));
            this.dtpEventFilterTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.epError.SetIconAlignment(this.dtpEventFilterTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpEventFilterTo.IconAlignment"))));
            this.epError.SetIconPadding(this.dtpEventFilterTo, ((int)(resources.GetObject("dtpEventFilterTo.IconPadding"))));
            this.dtpEventFilterTo.Name = "dtpEventFilterTo";
            this.dtpEventFilterTo.ValueChanged += new System.EventHandler(this.dtpEventFilterTo_ValueChanged);
            // 
            // lEventFilterTo
            // 
            resources.ApplyResources(this.lEventFilterTo, "lEventFilterTo");
            this.epError.SetError(this.lEventFilterTo, resources.GetString("lEventFilterTo.Error"));
            this.epError.SetIconAlignment(this.lEventFilterTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lEventFilterTo.IconAlignment"))));
            this.epError.SetIconPadding(this.lEventFilterTo, ((int)(resources.GetObject("lEventFilterTo.IconPadding"))));
            this.lEventFilterTo.Name = "lEventFilterTo";
            // 
            // dtpEventFilterFrom
            // 
            resources.ApplyResources(this.dtpEventFilterFrom, "dtpEventFilterFrom");
            this.epError.SetError(this.dtpEventFilterFrom, resources.GetString("dtpEventFilterFrom.Error"));
            this.dtpEventFilterFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.epError.SetIconAlignment(this.dtpEventFilterFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpEventFilterFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.dtpEventFilterFrom, ((int)(resources.GetObject("dtpEventFilterFrom.IconPadding"))));
            this.dtpEventFilterFrom.Name = "dtpEventFilterFrom";
            this.dtpEventFilterFrom.ValueChanged += new System.EventHandler(this.dtpEventFilterFrom_ValueChanged);
            // 
            // lEventFilterFrom
            // 
            resources.ApplyResources(this.lEventFilterFrom, "lEventFilterFrom");
            this.epError.SetError(this.lEventFilterFrom, resources.GetString("lEventFilterFrom.Error"));
            this.epError.SetIconAlignment(this.lEventFilterFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lEventFilterFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.lEventFilterFrom, ((int)(resources.GetObject("lEventFilterFrom.IconPadding"))));
            this.lEventFilterFrom.Name = "lEventFilterFrom";
            // 
            // ilMain
            // 
            this.ilMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMain.ImageStream")));
            this.ilMain.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMain.Images.SetKeyName(0, "ibadge.png");
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            resources.ApplyResources(this.epError, "epError");
            // 
            // printDocument
            // 
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // printPreviewDialog
            // 
            resources.ApplyResources(this.printPreviewDialog, "printPreviewDialog");
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.ShowIcon = false;
            // 
            // TSLog21Main
            // 
            this.AcceptButton = this.bEnter;
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.bExit;
            this.Controls.Add(this.tcMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "TSLog21Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TSLog21Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TSLog21Main_FormClosed);
            this.Load += new System.EventHandler(this.TSLog21Main_Load);
            this.tcMain.ResumeLayout(false);
            this.tpLogin.ResumeLayout(false);
            this.tpLogin.PerformLayout();
            this.gbAlarm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.gbLogin.ResumeLayout(false);
            this.gbLogin.PerformLayout();
            this.tpLogbook.ResumeLayout(false);
            this.tpLogbook.PerformLayout();
            this.gbLBFilter.ResumeLayout(false);
            this.gbLBFilter.PerformLayout();
            this.tpView.ResumeLayout(false);
            this.tpView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cADGraph)).EndInit();
            this.gbADError.ResumeLayout(false);
            this.gbADError.PerformLayout();
            this.tpVisualData.ResumeLayout(false);
            this.tpVisualData.PerformLayout();
            this.tpArchive.ResumeLayout(false);
            this.tcData.ResumeLayout(false);
            this.tpWorkstations.ResumeLayout(false);
            this.tpUser.ResumeLayout(false);
            this.tpProfile.ResumeLayout(false);
            this.tpBranch.ResumeLayout(false);
            this.tpBranch.PerformLayout();
            this.tpAlarms.ResumeLayout(false);
            this.tcAlarms.ResumeLayout(false);
            this.tpAlarmUsers.ResumeLayout(false);
            this.tpAlarmGroups.ResumeLayout(false);
            this.tpAlarmConfiguration.ResumeLayout(false);
            this.tcAlarmConfiguration.ResumeLayout(false);
            this.tpAlaramConfigurationGeneral.ResumeLayout(false);
            this.tpAlaramConfigurationSenders.ResumeLayout(false);
            this.tcAlarmSenders.ResumeLayout(false);
            this.tpAlaramSenderEMail.ResumeLayout(false);
            this.tpAlaramSenderEMail.PerformLayout();
            this.tpAlarmSenderSMS.ResumeLayout(false);
            this.tcAlarmSenderSMS.ResumeLayout(false);
            this.tpAlarmSenderSMSSkebby.ResumeLayout(false);
            this.tpAlarmSenderSMSSkebby.PerformLayout();
            this.tpGatewayNode.ResumeLayout(false);
            this.tcGatewaysNode.ResumeLayout(false);
            this.tpGateways.ResumeLayout(false);
            this.tpNodes.ResumeLayout(false);
            this.tpBackupRestore.ResumeLayout(false);
            this.pMySQLDump.ResumeLayout(false);
            this.pMySQLDump.PerformLayout();
            this.tpSetup.ResumeLayout(false);
            this.tcSetup.ResumeLayout(false);
            this.tpSetupGeneral.ResumeLayout(false);
            this.tpSetupGeneral.PerformLayout();
            this.gbExit.ResumeLayout(false);
            this.gbExit.PerformLayout();
            this.gbBattery.ResumeLayout(false);
            this.gbBattery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLogoutTimeout)).EndInit();
            this.tpSetupStart.ResumeLayout(false);
            this.tpSetupStart.PerformLayout();
            this.tpSetupPrint.ResumeLayout(false);
            this.tpSetupPrint.PerformLayout();
            this.gbPrintSignature.ResumeLayout(false);
            this.pPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudReportOverscanLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReportOverscanRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReportOverscanBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReportOverscanTop)).EndInit();
            this.tpSetupView.ResumeLayout(false);
            this.tpSetupView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDelayMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudToggleVisualizationIntervalSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudToggleUnitIntervalSeconds)).EndInit();
            this.tpDatabase.ResumeLayout(false);
            this.tcMode.ResumeLayout(false);
            this.tpLocal.ResumeLayout(false);
            this.tpLocal.PerformLayout();
            this.tpRemote.ResumeLayout(false);
            this.tpRemote.PerformLayout();
            this.tpLicenses.ResumeLayout(false);
            this.tpEvents.ResumeLayout(false);
            this.tpEvents.PerformLayout();
            this.gbEventFilter.ResumeLayout(false);
            this.gbEventFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
