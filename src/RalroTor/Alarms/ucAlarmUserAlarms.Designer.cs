namespace RalroTor.Alarms {
	partial class ucAlarmUserAlarms {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAlarmUserAlarms));
			this.tvAlarms = new System.Windows.Forms.TreeView();
			this.lSystem = new System.Windows.Forms.Label();
			this.lStatusMessage = new System.Windows.Forms.Label();
			this.lNoDataGateway = new System.Windows.Forms.Label();
			this.lDatabaseConnectionLost = new System.Windows.Forms.Label();
			this.lNoDataNode = new System.Windows.Forms.Label();
			this.lNoExternalPower = new System.Windows.Forms.Label();
			this.lBatteryLow = new System.Windows.Forms.Label();
			this.lTemperatureAboveMax = new System.Windows.Forms.Label();
			this.lTemperatureBelowMin = new System.Windows.Forms.Label();
			this.lHumidityBelowMin = new System.Windows.Forms.Label();
			this.lHumidityAboveMax = new System.Windows.Forms.Label();
			this.lTemperatureNan = new System.Windows.Forms.Label();
			this.lHumidityNan = new System.Windows.Forms.Label();
			this.lDeltaPressureAboveMax = new System.Windows.Forms.Label();
			this.lDeltaPressureBelowMin = new System.Windows.Forms.Label();
			this.lDeltaPressureNan = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tvAlarms
			// 
			resources.ApplyResources(this.tvAlarms, "tvAlarms");
			this.tvAlarms.CheckBoxes = true;
			this.tvAlarms.Name = "tvAlarms";
			this.tvAlarms.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			((System.Windows.Forms.TreeNode)(resources.GetObject("tvAlarms.Nodes"))),
			((System.Windows.Forms.TreeNode)(resources.GetObject("tvAlarms.Nodes1")))});
			this.tvAlarms.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvAlarms_AfterCheck);
			// 
			// lSystem
			// 
			resources.ApplyResources(this.lSystem, "lSystem");
			this.lSystem.Name = "lSystem";
			// 
			// lStatusMessage
			// 
			resources.ApplyResources(this.lStatusMessage, "lStatusMessage");
			this.lStatusMessage.Name = "lStatusMessage";
			// 
			// lNoDataGateway
			// 
			resources.ApplyResources(this.lNoDataGateway, "lNoDataGateway");
			this.lNoDataGateway.Name = "lNoDataGateway";
			// 
			// lDatabaseConnectionLost
			// 
			resources.ApplyResources(this.lDatabaseConnectionLost, "lDatabaseConnectionLost");
			this.lDatabaseConnectionLost.Name = "lDatabaseConnectionLost";
			// 
			// lNoDataNode
			// 
			resources.ApplyResources(this.lNoDataNode, "lNoDataNode");
			this.lNoDataNode.Name = "lNoDataNode";
			// 
			// lNoExternalPower
			// 
			resources.ApplyResources(this.lNoExternalPower, "lNoExternalPower");
			this.lNoExternalPower.Name = "lNoExternalPower";
			// 
			// lBatteryLow
			// 
			resources.ApplyResources(this.lBatteryLow, "lBatteryLow");
			this.lBatteryLow.Name = "lBatteryLow";
			// 
			// lTemperatureAboveMax
			// 
			resources.ApplyResources(this.lTemperatureAboveMax, "lTemperatureAboveMax");
			this.lTemperatureAboveMax.Name = "lTemperatureAboveMax";
			// 
			// lTemperatureBelowMin
			// 
			resources.ApplyResources(this.lTemperatureBelowMin, "lTemperatureBelowMin");
			this.lTemperatureBelowMin.Name = "lTemperatureBelowMin";
			// 
			// lHumidityBelowMin
			// 
			resources.ApplyResources(this.lHumidityBelowMin, "lHumidityBelowMin");
			this.lHumidityBelowMin.Name = "lHumidityBelowMin";
			// 
			// lHumidityAboveMax
			// 
			resources.ApplyResources(this.lHumidityAboveMax, "lHumidityAboveMax");
			this.lHumidityAboveMax.Name = "lHumidityAboveMax";
			// 
			// lTemperatureNan
			// 
			resources.ApplyResources(this.lTemperatureNan, "lTemperatureNan");
			this.lTemperatureNan.Name = "lTemperatureNan";
			// 
			// lHumidityNan
			// 
			resources.ApplyResources(this.lHumidityNan, "lHumidityNan");
			this.lHumidityNan.Name = "lHumidityNan";
			// 
			// lDeltaPressureAboveMax
			// 
			resources.ApplyResources(this.lDeltaPressureAboveMax, "lDeltaPressureAboveMax");
			this.lDeltaPressureAboveMax.Name = "lDeltaPressureAboveMax";
			// 
			// lDeltaPressureBelowMin
			// 
			resources.ApplyResources(this.lDeltaPressureBelowMin, "lDeltaPressureBelowMin");
			this.lDeltaPressureBelowMin.Name = "lDeltaPressureBelowMin";
			// 
			// lDeltaPressureNan
			// 
			resources.ApplyResources(this.lDeltaPressureNan, "lDeltaPressureNan");
			this.lDeltaPressureNan.Name = "lDeltaPressureNan";
			// 
			// ucAlarmUserAlarms
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lDeltaPressureNan);
			this.Controls.Add(this.lDeltaPressureBelowMin);
			this.Controls.Add(this.lDeltaPressureAboveMax);
			this.Controls.Add(this.lHumidityNan);
			this.Controls.Add(this.lTemperatureNan);
			this.Controls.Add(this.lHumidityBelowMin);
			this.Controls.Add(this.lHumidityAboveMax);
			this.Controls.Add(this.lTemperatureBelowMin);
			this.Controls.Add(this.lTemperatureAboveMax);
			this.Controls.Add(this.lBatteryLow);
			this.Controls.Add(this.lNoExternalPower);
			this.Controls.Add(this.lNoDataNode);
			this.Controls.Add(this.lDatabaseConnectionLost);
			this.Controls.Add(this.lNoDataGateway);
			this.Controls.Add(this.lStatusMessage);
			this.Controls.Add(this.lSystem);
			this.Controls.Add(this.tvAlarms);
			this.Name = "ucAlarmUserAlarms";
			this.Load += new System.EventHandler(this.ucAlarmUserAlarms_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TreeView tvAlarms;
		private System.Windows.Forms.Label lSystem;
		private System.Windows.Forms.Label lStatusMessage;
		private System.Windows.Forms.Label lNoDataGateway;
		private System.Windows.Forms.Label lDatabaseConnectionLost;
		private System.Windows.Forms.Label lNoDataNode;
		private System.Windows.Forms.Label lNoExternalPower;
		private System.Windows.Forms.Label lBatteryLow;
		private System.Windows.Forms.Label lTemperatureAboveMax;
		private System.Windows.Forms.Label lTemperatureBelowMin;
		private System.Windows.Forms.Label lHumidityBelowMin;
		private System.Windows.Forms.Label lHumidityAboveMax;
		private System.Windows.Forms.Label lTemperatureNan;
		private System.Windows.Forms.Label lHumidityNan;
		private System.Windows.Forms.Label lDeltaPressureAboveMax;
		private System.Windows.Forms.Label lDeltaPressureBelowMin;
		private System.Windows.Forms.Label lDeltaPressureNan;
	}
}
