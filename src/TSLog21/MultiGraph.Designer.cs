namespace TSLog21
{
    partial class MultiGraph
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiGraph));
            Telerik.WinControls.UI.CartesianArea cartesianArea1 = new Telerik.WinControls.UI.CartesianArea();
            Telerik.WinControls.UI.DateTimeContinuousAxis dateTimeContinuousAxis1 = new Telerik.WinControls.UI.DateTimeContinuousAxis();
            Telerik.WinControls.UI.LinearAxis linearAxis1 = new Telerik.WinControls.UI.LinearAxis();
            Telerik.WinControls.UI.LineSeries lineSeries1 = new Telerik.WinControls.UI.LineSeries();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radChartView1 = new Telerik.WinControls.UI.RadChartView();
            this.pCommands = new System.Windows.Forms.Panel();
            this.bClose = new System.Windows.Forms.Button();
            this.bLimits = new System.Windows.Forms.Button();
            this.bUnZoom = new System.Windows.Forms.Button();
            this.bPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radChartView1)).BeginInit();
            this.pCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.radChartView1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.pCommands);
            // 
            // radChartView1
            // 
            resources.ApplyResources(this.radChartView1, "radChartView1");
            cartesianArea1.ShowGrid = true;
            this.radChartView1.AreaDesign = cartesianArea1;
            dateTimeContinuousAxis1.IsPrimary = true;
            dateTimeContinuousAxis1.TickOrigin = null;
            linearAxis1.AxisType = Telerik.Charting.AxisType.Second;
            linearAxis1.IsPrimary = true;
            linearAxis1.TickOrigin = null;
            linearAxis1.Title = "Temperature";
            this.radChartView1.Axes.AddRange(new Telerik.WinControls.UI.Axis[] {
            dateTimeContinuousAxis1,
            linearAxis1});
            this.radChartView1.Name = "radChartView1";
            lineSeries1.HorizontalAxis = dateTimeContinuousAxis1;
            lineSeries1.VerticalAxis = linearAxis1;
            this.radChartView1.Series.AddRange(new Telerik.WinControls.UI.ChartSeries[] {
            lineSeries1});
            this.radChartView1.ShowLegend = true;
            this.radChartView1.ShowPanZoom = true;
            this.radChartView1.ShowTitle = true;
            this.radChartView1.Title = "TITLE";
            // 
            // pCommands
            // 
            resources.ApplyResources(this.pCommands, "pCommands");
            this.pCommands.Controls.Add(this.bClose);
            this.pCommands.Controls.Add(this.bLimits);
            this.pCommands.Controls.Add(this.bUnZoom);
            this.pCommands.Controls.Add(this.bPrint);
            this.pCommands.Name = "pCommands";
            // 
            // bClose
            // 
            resources.ApplyResources(this.bClose, "bClose");
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bClose.Name = "bClose";
            this.bClose.UseVisualStyleBackColor = true;
            // 
            // bLimits
            // 
            resources.ApplyResources(this.bLimits, "bLimits");
            this.bLimits.Name = "bLimits";
            this.bLimits.UseVisualStyleBackColor = true;
            this.bLimits.Click += new System.EventHandler(this.bLimits_Click);
            // 
            // bUnZoom
            // 
            resources.ApplyResources(this.bUnZoom, "bUnZoom");
            this.bUnZoom.Name = "bUnZoom";
            this.bUnZoom.UseVisualStyleBackColor = true;
            this.bUnZoom.Click += new System.EventHandler(this.bUnZoom_Click);
            // 
            // bPrint
            // 
            resources.ApplyResources(this.bPrint, "bPrint");
            this.bPrint.Name = "bPrint";
            this.bPrint.UseVisualStyleBackColor = true;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // MultiGraph
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MultiGraph";
            this.Load += new System.EventHandler(this.MultiGraph_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radChartView1)).EndInit();
            this.pCommands.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pCommands;
        private System.Windows.Forms.Button bPrint;
        private Telerik.WinControls.UI.RadChartView radChartView1;
        private System.Windows.Forms.Button bUnZoom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button bLimits;
        private System.Windows.Forms.Button bClose;
    }
}
