using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TSLog21 {
    partial class Graph {
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (Graph));
            ChartArea area1 = new ChartArea();
            Legend legend1 = new Legend();
            Series sT = new Series();
            Series sP = new Series();
            Series sH = new Series();
            Series sClosedT = new Series();
            Series sOpenT = new Series();
            Series sClosedP = new Series();
            Series sOpenP = new Series();
            Series sClosedH = new Series();
            Series sOpenH = new Series();
            Series sClosed = new Series();
            Series sOpen = new Series();
            Title title1 = new Title();
            this.bCancel = new System.Windows.Forms.Button();
            this.bUnZoom = new System.Windows.Forms.Button();
            this.gbStripLines = new System.Windows.Forms.GroupBox();
            this.flpStripLines = new System.Windows.Forms.FlowLayoutPanel();
            this.cADGraph = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.gbStripLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.cADGraph)).BeginInit();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            resources.ApplyResources(this.bCancel, "bCancel");
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Name = "bCancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bUnZoom
            // 
            resources.ApplyResources(this.bUnZoom, "bUnZoom");
            this.bUnZoom.Name = "bUnZoom";
            this.bUnZoom.UseVisualStyleBackColor = true;
            this.bUnZoom.Click += new System.EventHandler(this.bUnZoom_Click);
            // 
            // gbStripLines
            // 
            resources.ApplyResources(this.gbStripLines, "gbStripLines");
            this.gbStripLines.Controls.Add(this.flpStripLines);
            this.gbStripLines.Name = "gbStripLines";
            this.gbStripLines.TabStop = false;
            // 
            // flpStripLines
            // 
            resources.ApplyResources(this.flpStripLines, "flpStripLines");
            this.flpStripLines.Name = "flpStripLines";
            // 
            // cADGraph
            // 
            resources.ApplyResources(this.cADGraph, "cADGraph");
            this.cADGraph.BackColor = System.Drawing.Color.FromArgb(201, 222, 240);
            this.cADGraph.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.cADGraph.BorderlineColor = System.Drawing.Color.FromArgb(201, 222, 240);
            this.cADGraph.BorderSkin.BackColor = System.Drawing.Color.FromArgb(201, 222, 240);
            this.cADGraph.BorderSkin.BackSecondaryColor = System.Drawing.Color.FromArgb(201, 222, 240);
            this.cADGraph.BorderSkin.PageColor = System.Drawing.Color.FromArgb(201, 222, 240);
            this.cADGraph.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            area1.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            area1.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            area1.AxisX.LabelStyle.Format = "g";
            area1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightSteelBlue;
            area1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            area1.AxisX.ScrollBar.BackColor = System.Drawing.Color.AliceBlue;
            area1.AxisX.ScrollBar.ButtonColor = System.Drawing.SystemColors.Control;
            area1.AxisX.ScrollBar.LineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            area1.AxisY.IsStartedFromZero = false;
            area1.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            area1.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            area1.AxisY.LabelStyle.Format = "N2";
            area1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightSteelBlue;
            area1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            area1.AxisY.ScrollBar.BackColor = System.Drawing.Color.AliceBlue;
            area1.AxisY.ScrollBar.ButtonColor = System.Drawing.SystemColors.Control;
            area1.AxisY.ScrollBar.LineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            area1.AxisY2.IsStartedFromZero = false;
            area1.AxisY2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.None;
            area1.AxisY2.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            area1.AxisY2.LabelStyle.Format = "N2";
            area1.AxisY2.MajorGrid.Enabled = false;
            area1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            area1.BackColor = System.Drawing.Color.White;
            area1.BorderColor = System.Drawing.Color.Empty;
            area1.CursorX.Interval = 0;
            area1.CursorX.IsUserEnabled = true;
            area1.CursorX.IsUserSelectionEnabled = true;
            area1.CursorX.LineColor = System.Drawing.Color.Black;
            area1.CursorX.SelectionColor = System.Drawing.SystemColors.Highlight;
            area1.CursorY.Interval = 0;
            area1.CursorY.IsUserEnabled = true;
            area1.CursorY.IsUserSelectionEnabled = true;
            area1.CursorY.LineColor = System.Drawing.Color.Black;
            area1.CursorY.SelectionColor = System.Drawing.SystemColors.Highlight;
            area1.Name = "Default";
            area1.ShadowOffset = 2;
            this.cADGraph.ChartAreas.Add(area1);
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.AutoFitMinFontSize = 5;
            legend1.BackColor = System.Drawing.Color.Lavender;
            legend1.BorderColor = System.Drawing.Color.Gray;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "Default";
            legend1.ShadowOffset = 2;
            this.cADGraph.Legends.Add(legend1);
            this.cADGraph.Name = "cADGraph";
            this.cADGraph.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            sT.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            sT.BorderWidth = 2;
            sT.ChartArea = "Default";
            sT.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            sT.Legend = "Default";
            sT.LegendText = "Temperature";
            sT.MarkerBorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            sT.Name = "sT";
            sT.ShadowOffset = 1;
            sT.ToolTip = "#VALY{F2} #VALX{dd/MM/yy HH:mm}";
            sT.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sT.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sP.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            sP.BorderWidth = 2;
            sP.ChartArea = "Default";
            sP.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            sP.Legend = "Default";
            sP.LegendText = "Differential pressure";
            sP.MarkerBorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            sP.Name = "sP";
            sP.ShadowOffset = 1;
            sP.ToolTip = "#VALY{F2} #VALX{dd/MM/yy HH:mm}";
            sP.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sP.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sH.BorderColor = System.Drawing.Color.FromArgb(192, 0, 192);
            sH.BorderWidth = 2;
            sH.ChartArea = "Default";
            sH.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            sH.Legend = "Default";
            sH.LegendText = "Umidity";
            sH.MarkerBorderColor = System.Drawing.Color.FromArgb(192, 0, 192);
            sH.Name = "sH";
            sH.ShadowOffset = 1;
            sH.ToolTip = "#VALY{F2} #VALX{dd/MM/yy HH:mm}";
            sH.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sH.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            sH.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sClosedT.ChartArea = "Default";
            sClosedT.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            sClosedT.Legend = "Default";
            sClosedT.LegendText = "Closed T.";
            sClosedT.Name = "sClosedT";
            sClosedT.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sClosedT.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sOpenT.ChartArea = "Default";
            sOpenT.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            sOpenT.Legend = "Default";
            sOpenT.LegendText = "Open T.";
            sOpenT.Name = "sOpenT";
            sOpenT.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sOpenT.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sClosedP.ChartArea = "Default";
            sClosedP.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            sClosedP.Legend = "Default";
            sClosedP.LegendText = "Closed P.";
            sClosedP.Name = "sClosedP";
            sClosedP.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sClosedP.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sOpenP.ChartArea = "Default";
            sOpenP.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            sOpenP.Legend = "Default";
            sOpenP.LegendText = "Open P.";
            sOpenP.Name = "sOpenP";
            sOpenP.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sOpenP.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sClosedH.ChartArea = "Default";
            sClosedH.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            sClosedH.Legend = "Default";
            sClosedH.LegendText = "Closed H.";
            sClosedH.Name = "sClosedH";
            sClosedH.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sClosedH.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            sClosedH.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sOpenH.ChartArea = "Default";
            sOpenH.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            sOpenH.Legend = "Default";
            sOpenH.LegendText = "Open H.";
            sOpenH.Name = "sOpenH";
            sOpenH.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sOpenH.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            sOpenH.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sClosed.ChartArea = "Default";
            sClosed.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            sClosed.Legend = "Default";
            sClosed.LegendText = "Closed";
            sClosed.Name = "sClosed";
            sClosed.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sClosed.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            sOpen.ChartArea = "Default";
            sOpen.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            sOpen.Legend = "Default";
            sOpen.LegendText = "Open";
            sOpen.Name = "sOpen";
            sOpen.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            sOpen.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.cADGraph.Series.Add(sT);
            this.cADGraph.Series.Add(sP);
            this.cADGraph.Series.Add(sH);
            this.cADGraph.Series.Add(sClosedT);
            this.cADGraph.Series.Add(sOpenT);
            this.cADGraph.Series.Add(sClosedP);
            this.cADGraph.Series.Add(sOpenP);
            this.cADGraph.Series.Add(sClosedH);
            this.cADGraph.Series.Add(sOpenH);
            this.cADGraph.Series.Add(sClosed);
            this.cADGraph.Series.Add(sOpen);
            title1.Name = "Title1";
            this.cADGraph.Titles.Add(title1);
            this.cADGraph.GetToolTipText +=
                new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.
                    cADGraph_GetToolTipText);
            this.cADGraph.AxisViewChanged +=
                new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(this.
                    cADGraph_AxisViewChanged);
            this.cADGraph.DoubleClick += new System.EventHandler(this.cADGraph_DoubleClick);
            this.cADGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cADGraph_MouseDown);
            // 
            // Graph
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(201, 222, 240);
            this.Controls.Add(this.cADGraph);
            this.Controls.Add(this.gbStripLines);
            this.Controls.Add(this.bUnZoom);
            this.Controls.Add(this.bCancel);
            this.Name = "Graph";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.gbStripLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.cADGraph)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Button bCancel;
        private Button bUnZoom;
        private GroupBox gbStripLines;
        private FlowLayoutPanel flpStripLines;
        private System.Windows.Forms.DataVisualization.Charting.Chart cADGraph;
    }
}
