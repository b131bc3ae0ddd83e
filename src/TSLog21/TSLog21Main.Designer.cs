
namespace TSLog21
{
    partial class TSLog21Main
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSLog21Main));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            //
            // chartArea1
            //
            chartArea1.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.Format = "g";
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.Format = "F1";
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            chartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY2.LabelStyle.Format = "F1";
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            chartArea1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.Name = "Default";
            chartArea1.ShadowOffset = 2;
            this.cADGraph.ChartAreas.Add(chartArea1);
            this.epError.SetError(this.cADGraph, resources.GetString("cADGraph.Error"));
            this.epError.SetIconAlignment(this.cADGraph, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cADGraph.IconAlignment"))));
            this.epError.SetIconPadding(this.cADGraph, ((int)(resources.GetObject("cADGraph.IconPadding"))));
            legend1.BackColor = System.Drawing.Color.White;
            legend1.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            legend1.Enabled = false;
            legend1.Name = "Default";
            legend1.ShadowOffset = 2;
            this.cADGraph.Legends.Add(legend1);
            this.cADGraph.Name = "cADGraph";
            this.cADGraph.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series1.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            series1.BorderWidth = 2;
            series1.ChartArea = "Default";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Default";
            series1.Name = "Series1";
            series1.ShadowOffset = 2;
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.BorderColor = System.Drawing.Color.FromArgb(192, 0, 192);
            series2.BorderWidth = 2;
            series2.ChartArea = "Default";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Default";
            series2.Name = "Series2";
            series2.ShadowOffset = 2;
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.cADGraph.Series.Add(series1);
            this.cADGraph.Series.Add(series2);
            resources.ApplyResources(this.bADView, "bADView");
            this.epError.SetError(this.bADView, resources.GetString("bADView.Error"));
            this.epError.SetIconAlignment(this.bADView, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bADView.IconAlignment"))));
            this.epError.SetIconPadding(this.bADView, ((int)(resources.GetObject("bADView.IconPadding"))));
            this.bADView.Name = "bADView";
            this.bADView.UseVisualStyleBackColor = true;
            this.bADView.Click += new System.EventHandler(this.bADView_Click);
            //
            // bADRefresh
            //
            resources.ApplyResources(this.bADRefresh, "bADRefresh");
            this.epError.SetError(this.bADRefresh, resources.GetString("bADRefresh.Error"));
            this.epError.SetIconAlignment(this.bADRefresh, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bADRefresh.IconAlignment"))));
            this.epError.SetIconPadding(this.bADRefresh, ((int)(resources.GetObject("bADRefresh.IconPadding"))));
            this.bADRefresh.Name = "bADRefresh";
            this.bADRefresh.UseVisualStyleBackColor = true;
            this.bADRefresh.Click += new System.EventHandler(this.bADRefresh_Click);
            //
            // bADTable
            //
            resources.ApplyResources(this.bADTable, "bADTable");
            this.epError.SetError(this.bADTable, resources.GetString("bADTable.Error"));
            this.epError.SetIconAlignment(this.bADTable, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bADTable.IconAlignment"))));
            this.epError.SetIconPadding(this.bADTable, ((int)(resources.GetObject("bADTable.IconPadding"))));
            this.bADTable.Name = "bADTable";
            this.bADTable.UseVisualStyleBackColor = true;
            this.bADTable.Click += new System.EventHandler(this.bADTable_Click);
            //
            // bADPrint
            //
            resources.ApplyResources(this.bADPrint, "bADPrint");
            this.epError.SetError(this.bADPrint, resources.GetString("bADPrint.Error"));
            this.epError.SetIconAlignment(this.bADPrint, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bADPrint.IconAlignment"))));
            this.epError.SetIconPadding(this.bADPrint, ((int)(resources.GetObject("bADPrint.IconPadding"))));
            this.bADPrint.Name = "bADPrint";
            this.bADPrint.UseVisualStyleBackColor = true;
            this.bADPrint.Click += new System.EventHandler(this.bADPrint_Click_1);
            //
            // bGraph
            //
            resources.ApplyResources(this.bGraph, "bGraph");
            this.epError.SetError(this.bGraph, resources.GetString("bGraph.Error"));
            this.epError.SetIconAlignment(this.bGraph, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bGraph.IconAlignment"))));
            this.epError.SetIconPadding(this.bGraph, ((int)(resources.GetObject("bGraph.IconPadding"))));
            this.bGraph.Name = "bGraph";
            this.bGraph.UseVisualStyleBackColor = true;
            this.bGraph.Click += new System.EventHandler(this.bGraph_Click);
            //
            // gbADError
            //
            resources.ApplyResources(this.gbADError, "gbADError");
            this.gbADError.Controls.Add(this.lvADErrors);
            this.gbADError.Controls.Add(this.lADError);
            this.epError.SetError(this.gbADError, resources.GetString("gbADError.Error"));
            this.epError.SetIconAlignment(this.gbADError, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbADError.IconAlignment"))));
            this.epError.SetIconPadding(this.gbADError, ((int)(resources.GetObject("gbADError.IconPadding"))));
            this.gbADError.Name = "gbADError";
            this.gbADError.TabStop = false;
            resources.ApplyResources(this.lvADErrors, "lvADErrors");
            this.lvADErrors.BackColor = System.Drawing.Color.White;
            this.lvADErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader8,
            this.columnHeader7,
            this.columnHeader10,
            this.columnHeader9});
            this.epError.SetError(this.lvADErrors, resources.GetString("lvADErrors.Error"));
            this.lvADErrors.FullRowSelect = true;
            this.lvADErrors.GridLines = true;
            this.lvADErrors.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvADErrors.HideSelection = false;
            this.epError.SetIconAlignment(this.lvADErrors, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvADErrors.IconAlignment"))));
            this.epError.SetIconPadding(this.lvADErrors, ((int)(resources.GetObject("lvADErrors.IconPadding"))));
            this.lvADErrors.MultiSelect = false;
            this.lvADErrors.Name = "lvADErrors";
            this.lvADErrors.ShowGroups = false;
            this.lvADErrors.ShowItemToolTips = true;
            this.lvADErrors.UseCompatibleStateImageBehavior = false;
            this.lvADErrors.View = System.Windows.Forms.View.Details;
            this.lvADErrors.DoubleClick += new System.EventHandler(this.lvADErrors_DoubleClick);
            //
            // columnHeader6
            //
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            //
            // columnHeader8
            //
            resources.ApplyResources(this.columnHeader8, "columnHeader8");
            //
            // columnHeader7
            //
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            //
            // columnHeader10
            //
            resources.ApplyResources(this.columnHeader10, "columnHeader10");
            //
            // columnHeader9
            //
            resources.ApplyResources(this.columnHeader9, "columnHeader9");
            //
            // lADError
            //
            resources.ApplyResources(this.lADError, "lADError");
            this.epError.SetError(this.lADError, resources.GetString("lADError.Error"));
            this.lADError.ForeColor = System.Drawing.SystemColors.ControlText;
            this.epError.SetIconAlignment(this.lADError, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lADError.IconAlignment"))));
            this.epError.SetIconPadding(this.lADError, ((int)(resources.GetObject("lADError.IconPadding"))));
            this.lADError.Name = "lADError";
            //
            // dtpADFTo
            //
            resources.ApplyResources(this.dtpADFTo, "dtpADFTo");
            this.epError.SetError(this.dtpADFTo, resources.GetString("dtpADFTo.Error"));
            this.dtpADFTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.epError.SetIconAlignment(this.dtpADFTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpADFTo.IconAlignment"))));
            this.epError.SetIconPadding(this.dtpADFTo, ((int)(resources.GetObject("dtpADFTo.IconPadding"))));
            this.dtpADFTo.Name = "dtpADFTo";
            this.dtpADFTo.ValueChanged += new System.EventHandler(this.dtpADFTo_ValueChanged);
            //
            // lADFTo
            //
            resources.ApplyResources(this.lADFTo, "lADFTo");
            this.epError.SetError(this.lADFTo, resources.GetString("lADFTo.Error"));
            this.epError.SetIconAlignment(this.lADFTo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lADFTo.IconAlignment"))));
            this.epError.SetIconPadding(this.lADFTo, ((int)(resources.GetObject("lADFTo.IconPadding"))));
            this.lADFTo.Name = "lADFTo";
            //
            // dtpADFFrom
            //
            resources.ApplyResources(this.dtpADFFrom, "dtpADFFrom");
            this.epError.SetError(this.dtpADFFrom, resources.GetString("dtpADFFrom.Error"));
            this.dtpADFFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.epError.SetIconAlignment(this.dtpADFFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpADFFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.dtpADFFrom, ((int)(resources.GetObject("dtpADFFrom.IconPadding"))));
            this.dtpADFFrom.Name = "dtpADFFrom";
            this.dtpADFFrom.ValueChanged += new System.EventHandler(this.dtpADFFrom_ValueChanged);
            //
            // lADFFrom
            //
            resources.ApplyResources(this.lADFFrom, "lADFFrom");
            this.epError.SetError(this.lADFFrom, resources.GetString("lADFFrom.Error"));
            this.epError.SetIconAlignment(this.lADFFrom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lADFFrom.IconAlignment"))));
            this.epError.SetIconPadding(this.lADFFrom, ((int)(resources.GetObject("lADFFrom.IconPadding"))));
            this.lADFFrom.Name = "lADFFrom";
            //
            // lADSFFridge
            //
            resources.ApplyResources(this.lADSFFridge, "lADSFFridge");
            this.epError.SetError(this.lADSFFridge, resources.GetString("lADSFFridge.Error"));
            this.epError.SetIconAlignment(this.lADSFFridge, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lADSFFridge.IconAlignment"))));
            this.epError.SetIconPadding(this.lADSFFridge, ((int)(resources.GetObject("lADSFFridge.IconPadding"))));
            this.lADSFFridge.Name = "lADSFFridge";
            //
            // cbADProfiles
            //
            resources.ApplyResources(this.cbADProfiles, "cbADProfiles");
            this.cbADProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbADProfiles, resources.GetString("cbADProfiles.Error"));
            this.cbADProfiles.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbADProfiles, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbADProfiles.IconAlignment"))));
            this.epError.SetIconPadding(this.cbADProfiles, ((int)(resources.GetObject("cbADProfiles.IconPadding"))));
            this.cbADProfiles.Name = "cbADProfiles";
            this.cbADProfiles.SelectedIndexChanged += new System.EventHandler(this.cbADProfiles_SelectedIndexChanged);
            //
            // cbADSFridge
            //
            resources.ApplyResources(this.cbADSFridge, "cbADSFridge");
            this.cbADSFridge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.cbADSFridge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbADSFridge, resources.GetString("cbADSFridge.Error"));
            this.cbADSFridge.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbADSFridge, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbADSFridge.IconAlignment"))));
            this.epError.SetIconPadding(this.cbADSFridge, ((int)(resources.GetObject("cbADSFridge.IconPadding"))));
            this.cbADSFridge.Name = "cbADSFridge";
            this.cbADSFridge.Sorted = true;
            this.cbADSFridge.SelectedIndexChanged += new System.EventHandler(this.cbADSFridge_SelectedIndexChanged);
            //
            // lADSFBranch
            //
            resources.ApplyResources(this.lADSFBranch, "lADSFBranch");
            this.epError.SetError(this.lADSFBranch, resources.GetString("lADSFBranch.Error"));
            this.epError.SetIconAlignment(this.lADSFBranch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lADSFBranch.IconAlignment"))));
            this.epError.SetIconPadding(this.lADSFBranch, ((int)(resources.GetObject("lADSFBranch.IconPadding"))));
            this.lADSFBranch.Name = "lADSFBranch";
            //
            // cbADSBranch
            //
            resources.ApplyResources(this.cbADSBranch, "cbADSBranch");
            this.cbADSBranch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(232)))), ((int)(((byte)(250)))));
            this.cbADSBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.epError.SetError(this.cbADSBranch, resources.GetString("cbADSBranch.Error"));
            this.cbADSBranch.FormattingEnabled = true;
            this.epError.SetIconAlignment(this.cbADSBranch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbADSBranch.IconAlignment"))));
            this.epError.SetIconPadding(this.cbADSBranch, ((int)(resources.GetObject("cbADSBranch.IconPadding"))));
            this.cbADSBranch.Name = "cbADSBranch";
            this.cbADSBranch.SelectedIndexChanged += new System.EventHandler(this.cbADSBranch_SelectedIndexChanged);
            //
            // ucStatisticsData
            //
            resources.ApplyResources(this.ucStatisticsData, "ucStatisticsData");
            this.epError.SetError(this.ucStatisticsData, resources.GetString("ucStatisticsData.Error"));
            this.epError.SetIconAlignment(this.ucStatisticsData, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucStatisticsData.IconAlignment"))));
            this.epError.SetIconPadding(this.ucStatisticsData, ((int)(resources.GetObject("ucStatisticsData.IconPadding"))));
            this.ucStatisticsData.Name = "ucStatisticsData";
            //
            // tpVisualData
            //
            resources.ApplyResources(this.tpVisualData, "tpVisualData");
            this.tpVisualData.BackColor = System.Drawing.SystemColors.Control;
            this.tpVisualData.Controls.Add(this.VisualDataViewer);
            this.tpVisualData.Controls.Add(this.tbHelp);
            this.epError.SetError(this.tpVisualData, resources.GetString("tpVisualData.Error"));
            this.epError.SetIconAlignment(this.tpVisualData, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpVisualData.IconAlignment"))));
            this.epError.SetIconPadding(this.tpVisualData, ((int)(resources.GetObject("tpVisualData.IconPadding"))));
            this.tpVisualData.Name = "tpVisualData";
            //
            // VisualDataViewer
            //
            resources.ApplyResources(this.VisualDataViewer, "VisualDataViewer");
            this.VisualDataViewer.BackColor = System.Drawing.Color.Transparent;
            this.epError.SetError(this.VisualDataViewer, resources.GetString("VisualDataViewer.Error"));
            this.epError.SetIconAlignment(this.VisualDataViewer, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("VisualDataViewer.IconAlignment"))));
            this.epError.SetIconPadding(this.VisualDataViewer, ((int)(resources.GetObject("VisualDataViewer.IconPadding"))));
            this.VisualDataViewer.Name = "VisualDataViewer";
            this.VisualDataViewer.ViewRequest += new TSLog21.Visualizer.ucVisualDataViewer.ViewRequestHandler(this.VisualDataViewer_ViewRequest);
            //
            // tbHelp
            //
            resources.ApplyResources(this.tbHelp, "tbHelp");
            this.epError.SetError(this.tbHelp, resources.GetString("tbHelp.Error"));
            this.epError.SetIconAlignment(this.tbHelp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbHelp.IconAlignment"))));
            this.epError.SetIconPadding(this.tbHelp, ((int)(resources.GetObject("tbHelp.IconPadding"))));
            this.tbHelp.Name = "tbHelp";
            this.tbHelp.ReadOnly = true;
            //
            // tpArchive
            //
            resources.ApplyResources(this.tpArchive, "tpArchive");
            this.tpArchive.BackColor = System.Drawing.SystemColors.Control;
            this.tpArchive.Controls.Add(this.tcData);
            this.epError.SetError(this.tpArchive, resources.GetString("tpArchive.Error"));
            this.epError.SetIconAlignment(this.tpArchive, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpArchive.IconAlignment"))));
            this.epError.SetIconPadding(this.tpArchive, ((int)(resources.GetObject("tpArchive.IconPadding"))));
            this.tpArchive.Name = "tpArchive";
            //
            // tcData
            //
            resources.ApplyResources(this.tcData, "tcData");
            this.tcData.Controls.Add(this.tpWorkstations);
            this.tcData.Controls.Add(this.tpUser);
            this.tcData.Controls.Add(this.tpProfile);
            this.tcData.Controls.Add(this.tpBranch);
            this.tcData.Controls.Add(this.tpAlarms);
            this.tcData.Controls.Add(this.tpGatewayNode);
            this.tcData.Controls.Add(this.tpBackupRestore);
            this.epError.SetError(this.tcData, resources.GetString("tcData.Error"));
            this.epError.SetIconAlignment(this.tcData, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcData.IconAlignment"))));
            this.epError.SetIconPadding(this.tcData, ((int)(resources.GetObject("tcData.IconPadding"))));
            this.tcData.Name = "tcData";
            this.tcData.SelectedIndex = 0;
            this.tcData.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcData_Selecting);
            this.tcData.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcData_Selected);
            //
            // tpWorkstations
            //
            resources.ApplyResources(this.tpWorkstations, "tpWorkstations");
            this.tpWorkstations.BackColor = System.Drawing.SystemColors.Control;
            this.tpWorkstations.Controls.Add(this.lWorkstationsHacked);
            this.tpWorkstations.Controls.Add(this.bWDelete);
            this.tpWorkstations.Controls.Add(this.bWEdit);
            this.tpWorkstations.Controls.Add(this.bWAdd);
            this.tpWorkstations.Controls.Add(this.lvWorkstations);
            this.epError.SetError(this.tpWorkstations, resources.GetString("tpWorkstations.Error"));
            this.epError.SetIconAlignment(this.tpWorkstations, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpWorkstations.IconAlignment"))));
            this.epError.SetIconPadding(this.tpWorkstations, ((int)(resources.GetObject("tpWorkstations.IconPadding"))));
            this.tpWorkstations.Name = "tpWorkstations";
            //
            // lWorkstationsHacked
            //
            resources.ApplyResources(this.lWorkstationsHacked, "lWorkstationsHacked");
            this.lWorkstationsHacked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.epError.SetError(this.lWorkstationsHacked, resources.GetString("lWorkstationsHacked.Error"));
            this.epError.SetIconAlignment(this.lWorkstationsHacked, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWorkstationsHacked.IconAlignment"))));
            this.epError.SetIconPadding(this.lWorkstationsHacked, ((int)(resources.GetObject("lWorkstationsHacked.IconPadding"))));
            this.lWorkstationsHacked.Name = "lWorkstationsHacked";
            //
            // bWDelete
            //
            resources.ApplyResources(this.bWDelete, "bWDelete");
            this.epError.SetError(this.bWDelete, resources.GetString("bWDelete.Error"));
            this.epError.SetIconAlignment(this.bWDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bWDelete.IconAlignment"))));
            this.epError.SetIconPadding(this.bWDelete, ((int)(resources.GetObject("bWDelete.IconPadding"))));
            this.bWDelete.Name = "bWDelete";
            this.bWDelete.UseVisualStyleBackColor = true;
            this.bWDelete.Click += new System.EventHandler(this.bWDelete_Click);
            //
            // bWEdit
            //
            resources.ApplyResources(this.bWEdit, "bWEdit");
            this.epError.SetError(this.bWEdit, resources.GetString("bWEdit.Error"));
            this.epError.SetIconAlignment(this.bWEdit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bWEdit.IconAlignment"))));
            this.epError.SetIconPadding(this.bWEdit, ((int)(resources.GetObject("bWEdit.IconPadding"))));
            this.bWEdit.Name = "bWEdit";
            this.bWEdit.UseVisualStyleBackColor = true;
            this.bWEdit.Click += new System.EventHandler(this.bWEdit_Click);
            //
            // bWAdd
            //
            resources.ApplyResources(this.bWAdd, "bWAdd");
            this.epError.SetError(this.bWAdd, resources.GetString("bWAdd.Error"));
            this.epError.SetIconAlignment(this.bWAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bWAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bWAdd, ((int)(resources.GetObject("bWAdd.IconPadding"))));
            this.bWAdd.Name = "bWAdd";
            this.bWAdd.UseVisualStyleBackColor = true;
            this.bWAdd.Click += new System.EventHandler(this.bWAdd_Click);
            //
            // lvWorkstations
            //
            resources.ApplyResources(this.lvWorkstations, "lvWorkstations");
            this.lvWorkstations.BackColor = System.Drawing.Color.White;
            this.lvWorkstations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chWName,
            this.chWDescription});
            this.epError.SetError(this.lvWorkstations, resources.GetString("lvWorkstations.Error"));
            this.lvWorkstations.FullRowSelect = true;
            this.lvWorkstations.GridLines = true;
            this.lvWorkstations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvWorkstations.HideSelection = false;
            this.epError.SetIconAlignment(this.lvWorkstations, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvWorkstations.IconAlignment"))));
            this.epError.SetIconPadding(this.lvWorkstations, ((int)(resources.GetObject("lvWorkstations.IconPadding"))));
            this.lvWorkstations.MultiSelect = false;
            this.lvWorkstations.Name = "lvWorkstations";
            this.lvWorkstations.ShowGroups = false;
            this.lvWorkstations.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvWorkstations.UseCompatibleStateImageBehavior = false;
            this.lvWorkstations.View = System.Windows.Forms.View.Details;
            this.lvWorkstations.SelectedIndexChanged += new System.EventHandler(this.lvWorkstations_SelectedIndexChanged);
            this.lvWorkstations.DoubleClick += new System.EventHandler(this.bWEdit_Click);
            //
            // chWName
            //
            resources.ApplyResources(this.chWName, "chWName");
            //
            // chWDescription
            //
            resources.ApplyResources(this.chWDescription, "chWDescription");
            //
            // tpUser
            //
            resources.ApplyResources(this.tpUser, "tpUser");
            this.tpUser.BackColor = System.Drawing.SystemColors.Control;
            this.tpUser.Controls.Add(this.lUsersHacked);
            this.tpUser.Controls.Add(this.bUDelete);
            this.tpUser.Controls.Add(this.bUEdit);
            this.tpUser.Controls.Add(this.bUAdd);
            this.tpUser.Controls.Add(this.lvUsers);
            this.epError.SetError(this.tpUser, resources.GetString("tpUser.Error"));
            this.epError.SetIconAlignment(this.tpUser, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpUser.IconAlignment"))));
            this.epError.SetIconPadding(this.tpUser, ((int)(resources.GetObject("tpUser.IconPadding"))));
            this.tpUser.Name = "tpUser";
            //
            // lUsersHacked
            //
            resources.ApplyResources(this.lUsersHacked, "lUsersHacked");
            this.lUsersHacked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.epError.SetError(this.lUsersHacked, resources.GetString("lUsersHacked.Error"));
            this.epError.SetIconAlignment(this.lUsersHacked, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lUsersHacked.IconAlignment"))));
            this.epError.SetIconPadding(this.lUsersHacked, ((int)(resources.GetObject("lUsersHacked.IconPadding"))));
            this.lUsersHacked.Name = "lUsersHacked";
            //
            // bUDelete
            //
            resources.ApplyResources(this.bUDelete, "bUDelete");
            this.epError.SetError(this.bUDelete, resources.GetString("bUDelete.Error"));
            this.epError.SetIconAlignment(this.bUDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bUDelete.IconAlignment"))));
            this.epError.SetIconPadding(this.bUDelete, ((int)(resources.GetObject("bUDelete.IconPadding"))));
            this.bUDelete.Name = "bUDelete";
            this.bUDelete.UseVisualStyleBackColor = true;
            this.bUDelete.Click += new System.EventHandler(this.bUDelete_Click);
            //
            // bUEdit
            //
            resources.ApplyResources(this.bUEdit, "bUEdit");
            this.epError.SetError(this.bUEdit, resources.GetString("bUEdit.Error"));
            this.epError.SetIconAlignment(this.bUEdit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bUEdit.IconAlignment"))));
            this.epError.SetIconPadding(this.bUEdit, ((int)(resources.GetObject("bUEdit.IconPadding"))));
            this.bUEdit.Name = "bUEdit";
            this.bUEdit.UseVisualStyleBackColor = true;
            this.bUEdit.Click += new System.EventHandler(this.bUEdit_Click);
            //
            // bUAdd
            //
            resources.ApplyResources(this.bUAdd, "bUAdd");
            this.epError.SetError(this.bUAdd, resources.GetString("bUAdd.Error"));
            this.epError.SetIconAlignment(this.bUAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bUAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bUAdd, ((int)(resources.GetObject("bUAdd.IconPadding"))));
            this.bUAdd.Name = "bUAdd";
            this.bUAdd.UseVisualStyleBackColor = true;
            this.bUAdd.Click += new System.EventHandler(this.bUAdd_Click);
            //
            // lvUsers
            //
            resources.ApplyResources(this.lvUsers, "lvUsers");
            this.lvUsers.BackColor = System.Drawing.Color.White;
            this.lvUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chUName,
            this.cULevel});
            this.epError.SetError(this.lvUsers, resources.GetString("lvUsers.Error"));
            this.lvUsers.FullRowSelect = true;
            this.lvUsers.GridLines = true;
            this.lvUsers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvUsers.HideSelection = false;
            this.epError.SetIconAlignment(this.lvUsers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvUsers.IconAlignment"))));
            this.epError.SetIconPadding(this.lvUsers, ((int)(resources.GetObject("lvUsers.IconPadding"))));
            this.lvUsers.MultiSelect = false;
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.ShowGroups = false;
            this.lvUsers.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.View = System.Windows.Forms.View.Details;
            this.lvUsers.SelectedIndexChanged += new System.EventHandler(this.lvUsers_SelectedIndexChanged);
            this.lvUsers.DoubleClick += new System.EventHandler(this.bUEdit_Click);
            //
            // chUName
            //
            resources.ApplyResources(this.chUName, "chUName");
            //
            // cULevel
            //
            resources.ApplyResources(this.cULevel, "cULevel");
            //
            // tpProfile
            //
            resources.ApplyResources(this.tpProfile, "tpProfile");
            this.tpProfile.BackColor = System.Drawing.SystemColors.Control;
            this.tpProfile.Controls.Add(this.lProfilesHacked);
            this.tpProfile.Controls.Add(this.bPDelete);
            this.tpProfile.Controls.Add(this.bPEdit);
            this.tpProfile.Controls.Add(this.bPAdd);
            this.tpProfile.Controls.Add(this.lvProfiles);
            this.epError.SetError(this.tpProfile, resources.GetString("tpProfile.Error"));
            this.epError.SetIconAlignment(this.tpProfile, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpProfile.IconAlignment"))));
            this.epError.SetIconPadding(this.tpProfile, ((int)(resources.GetObject("tpProfile.IconPadding"))));
            this.tpProfile.Name = "tpProfile";
            //
            // lProfilesHacked
            //
            resources.ApplyResources(this.lProfilesHacked, "lProfilesHacked");
            this.lProfilesHacked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.epError.SetError(this.lProfilesHacked, resources.GetString("lProfilesHacked.Error"));
            this.epError.SetIconAlignment(this.lProfilesHacked, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lProfilesHacked.IconAlignment"))));
            this.epError.SetIconPadding(this.lProfilesHacked, ((int)(resources.GetObject("lProfilesHacked.IconPadding"))));
            this.lProfilesHacked.Name = "lProfilesHacked";
            //
            // bPDelete
            //
            resources.ApplyResources(this.bPDelete, "bPDelete");
            this.epError.SetError(this.bPDelete, resources.GetString("bPDelete.Error"));
            this.epError.SetIconAlignment(this.bPDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bPDelete.IconAlignment"))));
            this.epError.SetIconPadding(this.bPDelete, ((int)(resources.GetObject("bPDelete.IconPadding"))));
            this.bPDelete.Name = "bPDelete";
            this.bPDelete.UseVisualStyleBackColor = true;
            this.bPDelete.Click += new System.EventHandler(this.bPDelete_Click);
            //
            // bPEdit
            //
            resources.ApplyResources(this.bPEdit, "bPEdit");
            this.epError.SetError(this.bPEdit, resources.GetString("bPEdit.Error"));
            this.epError.SetIconAlignment(this.bPEdit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bPEdit.IconAlignment"))));
            this.epError.SetIconPadding(this.bPEdit, ((int)(resources.GetObject("bPEdit.IconPadding"))));
            this.bPEdit.Name = "bPEdit";
            this.bPEdit.UseVisualStyleBackColor = true;
            this.bPEdit.Click += new System.EventHandler(this.bPEdit_Click);
            //
            // bPAdd
            //
            resources.ApplyResources(this.bPAdd, "bPAdd");
            this.epError.SetError(this.bPAdd, resources.GetString("bPAdd.Error"));
            this.epError.SetIconAlignment(this.bPAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bPAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bPAdd, ((int)(resources.GetObject("bPAdd.IconPadding"))));
            this.bPAdd.Name = "bPAdd";
            this.bPAdd.UseVisualStyleBackColor = true;
            this.bPAdd.Click += new System.EventHandler(this.bPAdd_Click);
            //
            // lvProfiles
            //
            resources.ApplyResources(this.lvProfiles, "lvProfiles");
            this.lvProfiles.BackColor = System.Drawing.Color.White;
            this.lvProfiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chAMin,
            this.chMin,
            this.chMax,
            this.chAMax,
            this.chHMin,
            this.chHMax});
            this.epError.SetError(this.lvProfiles, resources.GetString("lvProfiles.Error"));
            this.lvProfiles.FullRowSelect = true;
            this.lvProfiles.GridLines = true;
            this.lvProfiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvProfiles.HideSelection = false;
            this.epError.SetIconAlignment(this.lvProfiles, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvProfiles.IconAlignment"))));
            this.epError.SetIconPadding(this.lvProfiles, ((int)(resources.GetObject("lvProfiles.IconPadding"))));
            this.lvProfiles.MultiSelect = false;
            this.lvProfiles.Name = "lvProfiles";
            this.lvProfiles.ShowGroups = false;
            this.lvProfiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvProfiles.UseCompatibleStateImageBehavior = false;
            this.lvProfiles.View = System.Windows.Forms.View.Details;
            this.lvProfiles.SelectedIndexChanged += new System.EventHandler(this.lvProfiles_SelectedIndexChanged);
            this.lvProfiles.DoubleClick += new System.EventHandler(this.bPEdit_Click);
            //
            // chName
            //
            resources.ApplyResources(this.chName, "chName");
            //
            // chAMin
            //
            resources.ApplyResources(this.chAMin, "chAMin");
            //
            // chMin
            //
            resources.ApplyResources(this.chMin, "chMin");
            //
            // chMax
            //
            resources.ApplyResources(this.chMax, "chMax");
            //
            // chAMax
            //
            resources.ApplyResources(this.chAMax, "chAMax");
            //
            // chHMin
            //
            resources.ApplyResources(this.chHMin, "chHMin");
            //
            // chHMax
            //
            resources.ApplyResources(this.chHMax, "chHMax");
            //
            // tpBranch
            //
            resources.ApplyResources(this.tpBranch, "tpBranch");
            this.tpBranch.BackColor = System.Drawing.SystemColors.Control;
            this.tpBranch.Controls.Add(this.cbHidden);
            this.tpBranch.Controls.Add(this.lFridgesHacked);
            this.tpBranch.Controls.Add(this.lBranchesHacked);
            this.tpBranch.Controls.Add(this.bBranchPrint);
            this.tpBranch.Controls.Add(this.bFHide);
            this.tpBranch.Controls.Add(this.bFEdit);
            this.tpBranch.Controls.Add(this.bFAdd);
            this.tpBranch.Controls.Add(this.lvFridges);
            this.tpBranch.Controls.Add(this.bBDelete);
            this.tpBranch.Controls.Add(this.bBEdit);
            this.tpBranch.Controls.Add(this.bBAdd);
            this.tpBranch.Controls.Add(this.lvBranches);
            this.epError.SetError(this.tpBranch, resources.GetString("tpBranch.Error"));
            this.epError.SetIconAlignment(this.tpBranch, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpBranch.IconAlignment"))));
            this.epError.SetIconPadding(this.tpBranch, ((int)(resources.GetObject("tpBranch.IconPadding"))));
            this.tpBranch.Name = "tpBranch";
            //
            // cbHidden
            //
            resources.ApplyResources(this.cbHidden, "cbHidden");
            this.epError.SetError(this.cbHidden, resources.GetString("cbHidden.Error"));
            this.epError.SetIconAlignment(this.cbHidden, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbHidden.IconAlignment"))));
            this.epError.SetIconPadding(this.cbHidden, ((int)(resources.GetObject("cbHidden.IconPadding"))));
            this.cbHidden.Name = "cbHidden";
            this.cbHidden.UseVisualStyleBackColor = true;
            this.cbHidden.CheckedChanged += new System.EventHandler(this.cbHidden_CheckedChanged);
            //
            // lFridgesHacked
            //
            resources.ApplyResources(this.lFridgesHacked, "lFridgesHacked");
            this.lFridgesHacked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.epError.SetError(this.lFridgesHacked, resources.GetString("lFridgesHacked.Error"));
            this.epError.SetIconAlignment(this.lFridgesHacked, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lFridgesHacked.IconAlignment"))));
            this.epError.SetIconPadding(this.lFridgesHacked, ((int)(resources.GetObject("lFridgesHacked.IconPadding"))));
            this.lFridgesHacked.Name = "lFridgesHacked";
            //
            // lBranchesHacked
            //
            resources.ApplyResources(this.lBranchesHacked, "lBranchesHacked");
            this.lBranchesHacked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.epError.SetError(this.lBranchesHacked, resources.GetString("lBranchesHacked.Error"));
            this.epError.SetIconAlignment(this.lBranchesHacked, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lBranchesHacked.IconAlignment"))));
            this.epError.SetIconPadding(this.lBranchesHacked, ((int)(resources.GetObject("lBranchesHacked.IconPadding"))));
            this.lBranchesHacked.Name = "lBranchesHacked";
            //
            // bBranchPrint
            //
            resources.ApplyResources(this.bBranchPrint, "bBranchPrint");
            this.epError.SetError(this.bBranchPrint, resources.GetString("bBranchPrint.Error"));
            this.epError.SetIconAlignment(this.bBranchPrint, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bBranchPrint.IconAlignment"))));
            this.epError.SetIconPadding(this.bBranchPrint, ((int)(resources.GetObject("bBranchPrint.IconPadding"))));
            this.bBranchPrint.Name = "bBranchPrint";
            this.bBranchPrint.UseVisualStyleBackColor = true;
            this.bBranchPrint.Click += new System.EventHandler(this.bBranchPrint_Click);
            //
            // bFHide
            //
            resources.ApplyResources(this.bFHide, "bFHide");
            this.epError.SetError(this.bFHide, resources.GetString("bFHide.Error"));
            this.epError.SetIconAlignment(this.bFHide, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bFHide.IconAlignment"))));
            this.epError.SetIconPadding(this.bFHide, ((int)(resources.GetObject("bFHide.IconPadding"))));
            this.bFHide.Name = "bFHide";
            this.bFHide.UseVisualStyleBackColor = true;
            this.bFHide.Click += new System.EventHandler(this.bFDelete_Click);
            //
            // bFEdit
            //
            resources.ApplyResources(this.bFEdit, "bFEdit");
            this.epError.SetError(this.bFEdit, resources.GetString("bFEdit.Error"));
            this.epError.SetIconAlignment(this.bFEdit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bFEdit.IconAlignment"))));
            this.epError.SetIconPadding(this.bFEdit, ((int)(resources.GetObject("bFEdit.IconPadding"))));
            this.bFEdit.Name = "bFEdit";
            this.bFEdit.UseVisualStyleBackColor = true;
            this.bFEdit.Click += new System.EventHandler(this.bFEdit_Click);
            //
            // bFAdd
            //
            resources.ApplyResources(this.bFAdd, "bFAdd");
            this.epError.SetError(this.bFAdd, resources.GetString("bFAdd.Error"));
            this.epError.SetIconAlignment(this.bFAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bFAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bFAdd, ((int)(resources.GetObject("bFAdd.IconPadding"))));
            this.bFAdd.Name = "bFAdd";
            this.bFAdd.UseVisualStyleBackColor = true;
            this.bFAdd.Click += new System.EventHandler(this.bFAdd_Click);
            //
            // lvFridges
            //
            resources.ApplyResources(this.lvFridges, "lvFridges");
            this.lvFridges.BackColor = System.Drawing.Color.White;
            this.lvFridges.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.chFridgeLabel,
            this.columnHeader4,
            this.chFridgeProfile});
            this.epError.SetError(this.lvFridges, resources.GetString("lvFridges.Error"));
            this.lvFridges.FullRowSelect = true;
            this.lvFridges.GridLines = true;
            this.lvFridges.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvFridges.HideSelection = false;
            this.epError.SetIconAlignment(this.lvFridges, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvFridges.IconAlignment"))));
            this.epError.SetIconPadding(this.lvFridges, ((int)(resources.GetObject("lvFridges.IconPadding"))));
            this.lvFridges.MultiSelect = false;
            this.lvFridges.Name = "lvFridges";
            this.lvFridges.ShowGroups = false;
            this.lvFridges.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvFridges.UseCompatibleStateImageBehavior = false;
            this.lvFridges.View = System.Windows.Forms.View.Details;
            this.lvFridges.SelectedIndexChanged += new System.EventHandler(this.lvFridges_SelectedIndexChanged);
            this.lvFridges.DoubleClick += new System.EventHandler(this.bFEdit_Click);
            //
            // columnHeader3
            //
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            //
            // chFridgeLabel
            //
            resources.ApplyResources(this.chFridgeLabel, "chFridgeLabel");
            //
            // columnHeader4
            //
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            //
            // chFridgeProfile
            //
            resources.ApplyResources(this.chFridgeProfile, "chFridgeProfile");
            //
            // bBDelete
            //
            resources.ApplyResources(this.bBDelete, "bBDelete");
            this.epError.SetError(this.bBDelete, resources.GetString("bBDelete.Error"));
            this.epError.SetIconAlignment(this.bBDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bBDelete.IconAlignment"))));
            this.epError.SetIconPadding(this.bBDelete, ((int)(resources.GetObject("bBDelete.IconPadding"))));
            this.bBDelete.Name = "bBDelete";
            this.bBDelete.UseVisualStyleBackColor = true;
            this.bBDelete.Click += new System.EventHandler(this.bBDelete_Click);
            //
            // bBEdit
            //
            resources.ApplyResources(this.bBEdit, "bBEdit");
            this.epError.SetError(this.bBEdit, resources.GetString("bBEdit.Error"));
            this.epError.SetIconAlignment(this.bBEdit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bBEdit.IconAlignment"))));
            this.epError.SetIconPadding(this.bBEdit, ((int)(resources.GetObject("bBEdit.IconPadding"))));
            this.bBEdit.Name = "bBEdit";
            this.bBEdit.UseVisualStyleBackColor = true;
            this.bBEdit.Click += new System.EventHandler(this.bBEdit_Click);
            //
            // bBAdd
            //
            resources.ApplyResources(this.bBAdd, "bBAdd");
            this.epError.SetError(this.bBAdd, resources.GetString("bBAdd.Error"));
            this.epError.SetIconAlignment(this.bBAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bBAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bBAdd, ((int)(resources.GetObject("bBAdd.IconPadding"))));
            this.bBAdd.Name = "bBAdd";
            this.bBAdd.UseVisualStyleBackColor = true;
            this.bBAdd.Click += new System.EventHandler(this.bBAdd_Click);
            //
            // lvBranches
            //
            resources.ApplyResources(this.lvBranches, "lvBranches");
            this.lvBranches.BackColor = System.Drawing.Color.White;
            this.lvBranches.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.epError.SetError(this.lvBranches, resources.GetString("lvBranches.Error"));
            this.lvBranches.FullRowSelect = true;
            this.lvBranches.GridLines = true;
            this.lvBranches.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvBranches.HideSelection = false;
            this.epError.SetIconAlignment(this.lvBranches, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvBranches.IconAlignment"))));
            this.epError.SetIconPadding(this.lvBranches, ((int)(resources.GetObject("lvBranches.IconPadding"))));
            this.lvBranches.MultiSelect = false;
            this.lvBranches.Name = "lvBranches";
            this.lvBranches.ShowGroups = false;
            this.lvBranches.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvBranches.UseCompatibleStateImageBehavior = false;
            this.lvBranches.View = System.Windows.Forms.View.Details;
            this.lvBranches.SelectedIndexChanged += new System.EventHandler(this.lvBranches_SelectedIndexChanged);
            this.lvBranches.DoubleClick += new System.EventHandler(this.bBEdit_Click);
            //
            // columnHeader1
            //
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            //
            // columnHeader2
            //
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            //
            // tpAlarms
            //
            resources.ApplyResources(this.tpAlarms, "tpAlarms");
            this.tpAlarms.Controls.Add(this.tcAlarms);
            this.epError.SetError(this.tpAlarms, resources.GetString("tpAlarms.Error"));
            this.epError.SetIconAlignment(this.tpAlarms, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpAlarms.IconAlignment"))));
            this.epError.SetIconPadding(this.tpAlarms, ((int)(resources.GetObject("tpAlarms.IconPadding"))));
            this.tpAlarms.Name = "tpAlarms";
            this.tpAlarms.UseVisualStyleBackColor = true;
            //
            // tcAlarms
            //
            resources.ApplyResources(this.tcAlarms, "tcAlarms");
            this.tcAlarms.Controls.Add(this.tpAlarmUsers);
            this.tcAlarms.Controls.Add(this.tpAlarmGroups);
            this.tcAlarms.Controls.Add(this.tpAlarmConfiguration);
            this.epError.SetError(this.tcAlarms, resources.GetString("tcAlarms.Error"));
            this.epError.SetIconAlignment(this.tcAlarms, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcAlarms.IconAlignment"))));
            this.epError.SetIconPadding(this.tcAlarms, ((int)(resources.GetObject("tcAlarms.IconPadding"))));
            this.tcAlarms.ImageList = this.ilIconsAlarm48;
            this.tcAlarms.Name = "tcAlarms";
            this.tcAlarms.SelectedIndex = 0;
            this.tcAlarms.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcAlarms_Selecting);
            this.tcAlarms.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcAlarms_Selected);
            //
            // tpAlarmUsers
            //
            resources.ApplyResources(this.tpAlarmUsers, "tpAlarmUsers");
            this.tpAlarmUsers.Controls.Add(this.lAlarmUsersHacked);
            this.tpAlarmUsers.Controls.Add(this.bAlarmUserDelete);
            this.tpAlarmUsers.Controls.Add(this.bAlarmUserEdit);
            this.tpAlarmUsers.Controls.Add(this.bAlarmUserAdd);
            this.tpAlarmUsers.Controls.Add(this.lvAlarmUsers);
            this.epError.SetError(this.tpAlarmUsers, resources.GetString("tpAlarmUsers.Error"));
            this.epError.SetIconAlignment(this.tpAlarmUsers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpAlarmUsers.IconAlignment"))));
            this.epError.SetIconPadding(this.tpAlarmUsers, ((int)(resources.GetObject("tpAlarmUsers.IconPadding"))));
            this.tpAlarmUsers.Name = "tpAlarmUsers";
            this.tpAlarmUsers.UseVisualStyleBackColor = true;
            //
            // lAlarmUsersHacked
            //
            resources.ApplyResources(this.lAlarmUsersHacked, "lAlarmUsersHacked");
            this.lAlarmUsersHacked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.epError.SetError(this.lAlarmUsersHacked, resources.GetString("lAlarmUsersHacked.Error"));
            this.epError.SetIconAlignment(this.lAlarmUsersHacked, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmUsersHacked.IconAlignment"))));
            this.epError.SetIconPadding(this.lAlarmUsersHacked, ((int)(resources.GetObject("lAlarmUsersHacked.IconPadding"))));
            this.lAlarmUsersHacked.Name = "lAlarmUsersHacked";
            //
            // bAlarmUserDelete
            //
            resources.ApplyResources(this.bAlarmUserDelete, "bAlarmUserDelete");
            this.epError.SetError(this.bAlarmUserDelete, resources.GetString("bAlarmUserDelete.Error"));
            this.epError.SetIconAlignment(this.bAlarmUserDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAlarmUserDelete.IconAlignment"))));
            this.epError.SetIconPadding(this.bAlarmUserDelete, ((int)(resources.GetObject("bAlarmUserDelete.IconPadding"))));
            this.bAlarmUserDelete.Name = "bAlarmUserDelete";
            this.bAlarmUserDelete.UseVisualStyleBackColor = true;
            this.bAlarmUserDelete.Click += new System.EventHandler(this.bAlarmUserDelete_Click);
            //
            // bAlarmUserEdit
            //
            resources.ApplyResources(this.bAlarmUserEdit, "bAlarmUserEdit");
            this.epError.SetError(this.bAlarmUserEdit, resources.GetString("bAlarmUserEdit.Error"));
            this.epError.SetIconAlignment(this.bAlarmUserEdit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAlarmUserEdit.IconAlignment"))));
            this.epError.SetIconPadding(this.bAlarmUserEdit, ((int)(resources.GetObject("bAlarmUserEdit.IconPadding"))));
            this.bAlarmUserEdit.Name = "bAlarmUserEdit";
            this.bAlarmUserEdit.UseVisualStyleBackColor = true;
            this.bAlarmUserEdit.Click += new System.EventHandler(this.bAlarmUserEdit_Click);
            //
            // bAlarmUserAdd
            //
            resources.ApplyResources(this.bAlarmUserAdd, "bAlarmUserAdd");
            this.epError.SetError(this.bAlarmUserAdd, resources.GetString("bAlarmUserAdd.Error"));
            this.epError.SetIconAlignment(this.bAlarmUserAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAlarmUserAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bAlarmUserAdd, ((int)(resources.GetObject("bAlarmUserAdd.IconPadding"))));
            this.bAlarmUserAdd.Name = "bAlarmUserAdd";
            this.bAlarmUserAdd.UseVisualStyleBackColor = true;
            this.bAlarmUserAdd.Click += new System.EventHandler(this.bAlarmUserAdd_Click);
            //
            // lvAlarmUsers
            //
            resources.ApplyResources(this.lvAlarmUsers, "lvAlarmUsers");
            this.lvAlarmUsers.BackColor = System.Drawing.Color.White;
            this.lvAlarmUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAlarmUsersName,
            this.chAlarmUsersEMail,
            this.chAlarmUsersPhone});
            this.epError.SetError(this.lvAlarmUsers, resources.GetString("lvAlarmUsers.Error"));
            this.lvAlarmUsers.FullRowSelect = true;
            this.lvAlarmUsers.GridLines = true;
            this.lvAlarmUsers.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAlarmUsers.HideSelection = false;
            this.epError.SetIconAlignment(this.lvAlarmUsers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvAlarmUsers.IconAlignment"))));
            this.epError.SetIconPadding(this.lvAlarmUsers, ((int)(resources.GetObject("lvAlarmUsers.IconPadding"))));
            this.lvAlarmUsers.MultiSelect = false;
            this.lvAlarmUsers.Name = "lvAlarmUsers";
            this.lvAlarmUsers.ShowGroups = false;
            this.lvAlarmUsers.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAlarmUsers.UseCompatibleStateImageBehavior = false;
            this.lvAlarmUsers.View = System.Windows.Forms.View.Details;
            this.lvAlarmUsers.DoubleClick += new System.EventHandler(this.bAlarmUserEdit_Click);
            //
            // chAlarmUsersName
            //
            resources.ApplyResources(this.chAlarmUsersName, "chAlarmUsersName");
            //
            // chAlarmUsersEMail
            //
            resources.ApplyResources(this.chAlarmUsersEMail, "chAlarmUsersEMail");
            //
            // chAlarmUsersPhone
            //
            resources.ApplyResources(this.chAlarmUsersPhone, "chAlarmUsersPhone");
            //
            // tpAlarmGroups
            //
            resources.ApplyResources(this.tpAlarmGroups, "tpAlarmGroups");
            this.tpAlarmGroups.Controls.Add(this.lAlarmGroupsHacked);
            this.tpAlarmGroups.Controls.Add(this.bAlarmGroupDelete);
            this.tpAlarmGroups.Controls.Add(this.bAlarmGroupEdit);
            this.tpAlarmGroups.Controls.Add(this.bAlarmGroupAdd);
            this.tpAlarmGroups.Controls.Add(this.lvAlarmGroups);
            this.epError.SetError(this.tpAlarmGroups, resources.GetString("tpAlarmGroups.Error"));
            this.epError.SetIconAlignment(this.tpAlarmGroups, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpAlarmGroups.IconAlignment"))));
            this.epError.SetIconPadding(this.tpAlarmGroups, ((int)(resources.GetObject("tpAlarmGroups.IconPadding"))));
            this.tpAlarmGroups.Name = "tpAlarmGroups";
            this.tpAlarmGroups.UseVisualStyleBackColor = true;
            //
            // lAlarmGroupsHacked
            //
            resources.ApplyResources(this.lAlarmGroupsHacked, "lAlarmGroupsHacked");
            this.lAlarmGroupsHacked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.epError.SetError(this.lAlarmGroupsHacked, resources.GetString("lAlarmGroupsHacked.Error"));
            this.epError.SetIconAlignment(this.lAlarmGroupsHacked, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmGroupsHacked.IconAlignment"))));
            this.epError.SetIconPadding(this.lAlarmGroupsHacked, ((int)(resources.GetObject("lAlarmGroupsHacked.IconPadding"))));
            this.lAlarmGroupsHacked.Name = "lAlarmGroupsHacked";
            //
            // bAlarmGroupDelete
            //
            resources.ApplyResources(this.bAlarmGroupDelete, "bAlarmGroupDelete");
            this.epError.SetError(this.bAlarmGroupDelete, resources.GetString("bAlarmGroupDelete.Error"));
            this.epError.SetIconAlignment(this.bAlarmGroupDelete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAlarmGroupDelete.IconAlignment"))));
            this.epError.SetIconPadding(this.bAlarmGroupDelete, ((int)(resources.GetObject("bAlarmGroupDelete.IconPadding"))));
            this.bAlarmGroupDelete.Name = "bAlarmGroupDelete";
            this.bAlarmGroupDelete.UseVisualStyleBackColor = true;
            this.bAlarmGroupDelete.Click += new System.EventHandler(this.bAlarmGroupDelete_Click);
            //
            // bAlarmGroupEdit
            //
            resources.ApplyResources(this.bAlarmGroupEdit, "bAlarmGroupEdit");
            this.epError.SetError(this.bAlarmGroupEdit, resources.GetString("bAlarmGroupEdit.Error"));
            this.epError.SetIconAlignment(this.bAlarmGroupEdit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAlarmGroupEdit.IconAlignment"))));
            this.epError.SetIconPadding(this.bAlarmGroupEdit, ((int)(resources.GetObject("bAlarmGroupEdit.IconPadding"))));
            this.bAlarmGroupEdit.Name = "bAlarmGroupEdit";
            this.bAlarmGroupEdit.UseVisualStyleBackColor = true;
            this.bAlarmGroupEdit.Click += new System.EventHandler(this.bAlarmGroupEdit_Click);
            //
            // bAlarmGroupAdd
            //
            resources.ApplyResources(this.bAlarmGroupAdd, "bAlarmGroupAdd");
            this.epError.SetError(this.bAlarmGroupAdd, resources.GetString("bAlarmGroupAdd.Error"));
            this.epError.SetIconAlignment(this.bAlarmGroupAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bAlarmGroupAdd.IconAlignment"))));
            this.epError.SetIconPadding(this.bAlarmGroupAdd, ((int)(resources.GetObject("bAlarmGroupAdd.IconPadding"))));
            this.bAlarmGroupAdd.Name = "bAlarmGroupAdd";
            this.bAlarmGroupAdd.UseVisualStyleBackColor = true;
            this.bAlarmGroupAdd.Click += new System.EventHandler(this.bAlarmGroupAdd_Click);
            //
            // lvAlarmGroups
            //
            resources.ApplyResources(this.lvAlarmGroups, "lvAlarmGroups");
            this.lvAlarmGroups.BackColor = System.Drawing.Color.White;
            this.lvAlarmGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAlarmGroupName,
            this.chAlarmGroupDescription});
            this.epError.SetError(this.lvAlarmGroups, resources.GetString("lvAlarmGroups.Error"));
            this.lvAlarmGroups.FullRowSelect = true;
            this.lvAlarmGroups.GridLines = true;
            this.lvAlarmGroups.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAlarmGroups.HideSelection = false;
            this.epError.SetIconAlignment(this.lvAlarmGroups, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lvAlarmGroups.IconAlignment"))));
            this.epError.SetIconPadding(this.lvAlarmGroups, ((int)(resources.GetObject("lvAlarmGroups.IconPadding"))));
            this.lvAlarmGroups.MultiSelect = false;
            this.lvAlarmGroups.Name = "lvAlarmGroups";
            this.lvAlarmGroups.ShowGroups = false;
            this.lvAlarmGroups.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAlarmGroups.UseCompatibleStateImageBehavior = false;
            this.lvAlarmGroups.View = System.Windows.Forms.View.Details;
            this.lvAlarmGroups.DoubleClick += new System.EventHandler(this.bAlarmGroupEdit_Click);
            //
            // chAlarmGroupName
            //
            resources.ApplyResources(this.chAlarmGroupName, "chAlarmGroupName");
            //
            // chAlarmGroupDescription
            //
            resources.ApplyResources(this.chAlarmGroupDescription, "chAlarmGroupDescription");
            //
            // tpAlarmConfiguration
            //
            resources.ApplyResources(this.tpAlarmConfiguration, "tpAlarmConfiguration");
            this.tpAlarmConfiguration.Controls.Add(this.tcAlarmConfiguration);
            this.epError.SetError(this.tpAlarmConfiguration, resources.GetString("tpAlarmConfiguration.Error"));
            this.epError.SetIconAlignment(this.tpAlarmConfiguration, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpAlarmConfiguration.IconAlignment"))));
            this.epError.SetIconPadding(this.tpAlarmConfiguration, ((int)(resources.GetObject("tpAlarmConfiguration.IconPadding"))));
            this.tpAlarmConfiguration.Name = "tpAlarmConfiguration";
            this.tpAlarmConfiguration.UseVisualStyleBackColor = true;
            //
            // tcAlarmConfiguration
            //
            resources.ApplyResources(this.tcAlarmConfiguration, "tcAlarmConfiguration");
            this.tcAlarmConfiguration.Controls.Add(this.tpAlaramConfigurationGeneral);
            this.tcAlarmConfiguration.Controls.Add(this.tpAlaramConfigurationSenders);
            this.epError.SetError(this.tcAlarmConfiguration, resources.GetString("tcAlarmConfiguration.Error"));
            this.epError.SetIconAlignment(this.tcAlarmConfiguration, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcAlarmConfiguration.IconAlignment"))));
            this.epError.SetIconPadding(this.tcAlarmConfiguration, ((int)(resources.GetObject("tcAlarmConfiguration.IconPadding"))));
            this.tcAlarmConfiguration.Name = "tcAlarmConfiguration";
            this.tcAlarmConfiguration.SelectedIndex = 0;
            this.tcAlarmConfiguration.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcAlarmConfiguration_Selecting);
            this.tcAlarmConfiguration.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcAlarmConfiguration_Selected);
            //
            // tpAlaramConfigurationGeneral
            //
            resources.ApplyResources(this.tpAlaramConfigurationGeneral, "tpAlaramConfigurationGeneral");
            this.tpAlaramConfigurationGeneral.Controls.Add(this.ucAlarmConfiguration1);
            this.epError.SetError(this.tpAlaramConfigurationGeneral, resources.GetString("tpAlaramConfigurationGeneral.Error"));
            this.epError.SetIconAlignment(this.tpAlaramConfigurationGeneral, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpAlaramConfigurationGeneral.IconAlignment"))));
            this.epError.SetIconPadding(this.tpAlaramConfigurationGeneral, ((int)(resources.GetObject("tpAlaramConfigurationGeneral.IconPadding"))));
            this.tpAlaramConfigurationGeneral.Name = "tpAlaramConfigurationGeneral";
            this.tpAlaramConfigurationGeneral.UseVisualStyleBackColor = true;
            //
            // ucAlarmConfiguration1
            //
            resources.ApplyResources(this.ucAlarmConfiguration1, "ucAlarmConfiguration1");
            this.epError.SetError(this.ucAlarmConfiguration1, resources.GetString("ucAlarmConfiguration1.Error"));
        }
    }
}
