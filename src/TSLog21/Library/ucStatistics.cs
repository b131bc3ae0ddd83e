/*
 * Shows statistics for one analysis in two value columns, plus a sensor row. Column 1 holds delta
 * pressure or temperature, and column 2 holds humidity. Each column has a status, a max and min
 * from the analysis, and a second max/min pair taken from analysis.P. Set is the only entry point.
 * Each call recomputes the visibility and text of every child control from its arguments, so
 * calling it again refreshes the display. Nearly every visibility change first checks the current
 * value, so a property is written only when it differs.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

using TSLog21Data;

#endregion

namespace TSLog21.Library {
    public class ucStatistics : UserControl {
        #region Private Designer's Object
        /// <summary>
        /// Suffix 1 labels belong to column 1 and suffix 2 labels to column 2. The V labels hold
        /// values, and the AV labels hold the values from analysis.P, captioned by lAMax and lAMin.
        /// </summary>
        private System.Windows.Forms.Label lVStatus2;
        private System.Windows.Forms.Label lStatus2;
        private System.Windows.Forms.Label lVStatus1;
        private System.Windows.Forms.Label lStatus1;
        private System.Windows.Forms.Label lVExpiry;
        private System.Windows.Forms.Label lExpiry;
        private System.Windows.Forms.Label lVSensor;
        private System.Windows.Forms.Label lSensor;
        private System.Windows.Forms.Label lVMin2;
        private System.Windows.Forms.Label lUnit2;
        private System.Windows.Forms.Label lVMax2;
        private System.Windows.Forms.Label lUnit1;
        private System.Windows.Forms.Label lVMin1;
        private System.Windows.Forms.Label lVMax1;
        private System.Windows.Forms.Label lMin;
        private System.Windows.Forms.Label lMax;
        /// <summary>
        /// Battery gauge, which is configured and filled only when Set receives a sensor.
        /// </summary>
        private ucBatteryStatus BatteryStatus;
        private System.Windows.Forms.Label lAVMin2;
        private System.Windows.Forms.Label lAVMax2;
        private System.Windows.Forms.Label lAVMax1;
        private System.Windows.Forms.Label lAMax;
        private System.Windows.Forms.Label lAVMin1;
        private System.Windows.Forms.Label lAMin;
        private System.Windows.Forms.Panel pDiv;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
		/// Default constructor
		/// </summary>
        public ucStatistics() {
			InitializeComponent();
        }

        #region Public Methods
        /// <summary>
        /// batteryCheck controls whether the gauge is shown. batteryCheckEmpty and batteryCheckFull
        /// set its scale. All three are applied only when sensor is non-null.
        /// </summary>
        public void Set(Analysis analysis, DATALOGGER sensor, bool batteryCheck, double batteryCheckEmpty, double batteryCheckFull) {
            // With no analysis, or none of the three quantities flagged, every child control is
            // hidden, including the battery gauge and the divider panel; the next call with a
            // flagged analysis shows pDiv again.
            if (analysis == null || (!analysis.F.DeltaPressure && !analysis.F.Temperature && !analysis.F.Humidity))
                foreach (Control c in Controls)
                    c.Visible = false;
            else {
                // These three are restored because the all-hidden branch above may have hidden
                // them on an earlier call.
                if (!pDiv.Visible)
                    pDiv.Visible = true;
                if (!lAMax.Visible)
                    lAMax.Visible = true;
                if (!lAMin.Visible)
                    lAMin.Visible = true;

                // Delta pressure takes precedence. When it is flagged, the temperature and
                // humidity flags are ignored, column 2 is hidden, and column 1 is filled from
                // PStatus, PMax and PMin.
                if (analysis.F.DeltaPressure) {
                    if (!lStatus1.Visible)
                        lStatus1.Visible = true;
                    if (!lVStatus1.Visible)
                        lVStatus1.Visible = true;
                    lVStatus1.Text = analysis.PStatus;
                    if (lStatus2.Visible)
                        lStatus2.Visible = false;
                    if (lVStatus2.Visible)
                        lVStatus2.Visible = false;
                                        
                    if (!lUnit1.Visible)
                        lUnit1.Visible = true;
                    lUnit1.Text = TSLog21Data.UNIT.DELTA_PRESSURE.Unit;
                    if (lUnit2.Visible)
                        lUnit2.Visible = false;
                        
                    if (!lMax.Visible)
                        lMax.Visible = true;
                    if (!lVMax1.Visible)
                        lVMax1.Visible = true;
                    lVMax1.Text = TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(analysis.PMax.DeltaPressure);
                    if (lVMax2.Visible)
                        lVMax2.Visible = false;
                        
                    if (!lMin.Visible)
                        lMin.Visible = true;
                    if (!lVMin1.Visible)
                        lVMin1.Visible = true;
                    lVMin1.Text = TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(analysis.PMin.DeltaPressure);
                    if (lVMin2.Visible)
                        lVMin2.Visible = false;

                    // When analysis.P is null, the values of the second pair are hidden in both
                    // columns. The lAMax and lAMin captions stay visible, because they were shown
                    // above.
                    if (analysis.P != null) {
                        if (!lAVMax1.Visible)
                            lAVMax1.Visible = true;
                        lAVMax1.Text = TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(analysis.P.PMax);
                        if (lAVMax2.Visible)
                            lAVMax2.Visible = false;

                        if (!lAVMin1.Visible)
                            lAVMin1.Visible = true;
                        lAVMin1.Text = TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(analysis.P.PMin);
                        if (lAVMin2.Visible)
                            lAVMin2.Visible = false;
                    }
                    else {
                        if (lAVMax1.Visible)
                            lAVMax1.Visible = false;
                        if (lAVMax2.Visible)
                            lAVMax2.Visible = false;
                        if (lAVMin1.Visible)
                            lAVMin1.Visible = false;
                        if (lAVMin2.Visible)
                            lAVMin2.Visible = false;
                    }
                }
                else {
                    // Reaching here means delta pressure is not flagged, so at least one of
                    // temperature and humidity is. Temperature fills column 1 from Status, Max and
                    // Min, and humidity is handled independently below, so both columns can show.
                    if (analysis.F.Temperature) {
                        if (!lStatus1.Visible)
                            lStatus1.Visible = true;
                        if (!lVStatus1.Visible)
                            lVStatus1.Visible = true;
                        lVStatus1.Text = analysis.Status;

                        if (!lUnit1.Visible)
                            lUnit1.Visible = true;
                        lUnit1.Text = TSLog21Data.UNIT.TEMPERATURE.Unit;

                        if (!lMax.Visible)
                            lMax.Visible = true;
                        if (!lVMax1.Visible)
                            lVMax1.Visible = true;
                        lVMax1.Text = TSLog21Data.UNIT.TEMPERATURE.GetValue(analysis.Max.Temperature);

                        if (!lMin.Visible)
                            lMin.Visible = true;
                        if (!lVMin1.Visible)
                            lVMin1.Visible = true;
                        lVMin1.Text = TSLog21Data.UNIT.TEMPERATURE.GetValue(analysis.Min.Temperature);

                        if (analysis.P != null) {
                            if (!lAVMax1.Visible)
                                lAVMax1.Visible = true;
                            // Temperature reads P.Max and P.Min, whereas pressure reads P.PMax and
                            // P.PMin.
                            lAVMax1.Text = TSLog21Data.UNIT.TEMPERATURE.GetValue(analysis.P.Max);
                            // This hides column 2 of the second pair. The humidity block runs
                            // afterwards and shows it again when humidity is flagged. Reordering
                            // the two blocks would leave those labels hidden.
                            if (lAVMax2.Visible)
                                lAVMax2.Visible = false;

                            if (!lAVMin1.Visible)
                                lAVMin1.Visible = true;
                            lAVMin1.Text = TSLog21Data.UNIT.TEMPERATURE.GetValue(analysis.P.Min);
                            if (lAVMin2.Visible)
                                lAVMin2.Visible = false;
                        }
                        else {
                            if (lAVMax1.Visible)
                                lAVMax1.Visible = false;
                            if (lAVMax2.Visible)
                                lAVMax2.Visible = false;
                            if (lAVMin1.Visible)
                                lAVMin1.Visible = false;
                            if (lAVMin2.Visible)
                                lAVMin2.Visible = false;
                        }
                    }
                    else {
                        // lMax and lMin are not hidden here. Humidity must be flagged in this
                        // case, so the block below shows them.
                        if (lStatus1.Visible)
                            lStatus1.Visible = false;
                        if (lVStatus1.Visible)
                            lVStatus1.Visible = false;
                        if (lUnit1.Visible)
                            lUnit1.Visible = false;
                        if (lVMax1.Visible)
                            lVMax1.Visible = false;
                        if (lVMin1.Visible)
                            lVMin1.Visible = false;
                        if (lAVMax1.Visible)
                            lAVMax1.Visible = false;
                        if (lAVMin1.Visible)
                            lAVMin1.Visible = false;
                    }
                    
                    // When temperature is not flagged, column 1 has been hidden by the block
                    // above.
                    if (analysis.F.Humidity) {
                        if (!lStatus2.Visible)
                            lStatus2.Visible = true;
                        if (!lVStatus2.Visible)
                            lVStatus2.Visible = true;
                        lVStatus2.Text = analysis.HStatus;

                        if (!lUnit2.Visible)
                            lUnit2.Visible = true;
                        lUnit2.Text = TSLog21Data.UNIT.HUMIDITY.Unit;

                        if (!lMax.Visible)
                            lMax.Visible = true;
                        if (!lVMax2.Visible)
                            lVMax2.Visible = true;
                        lVMax2.Text = TSLog21Data.UNIT.HUMIDITY.GetValue(analysis.HMax.Humidity);

                        if (!lMin.Visible)
                            lMin.Visible = true;
                        if (!lVMin2.Visible)
                            lVMin2.Visible = true;
                        lVMin2.Text = TSLog21Data.UNIT.HUMIDITY.GetValue(analysis.HMin.Humidity);

                        // Humidity reads P.HMax and P.HMin into column 2 of the second pair.
                        if (analysis.P != null) {
                            if (!lAVMax2.Visible)
                                lAVMax2.Visible = true;
                            lAVMax2.Text = TSLog21Data.UNIT.HUMIDITY.GetValue(analysis.P.HMax);

                            if (!lAVMin2.Visible)
                                lAVMin2.Visible = true;
                            lAVMin2.Text = TSLog21Data.UNIT.HUMIDITY.GetValue(analysis.P.HMin);
                        }
                        else {
                            if (lAVMax2.Visible)
                                lAVMax2.Visible = false;
                            if (lAVMin2.Visible)
                                lAVMin2.Visible = false;
                        }
                    }
                    else {
                        // Humidity not flagged: every column-2 value is hidden. Column 1 was
                        // filled by the temperature block, which must have been flagged.
                        if (lStatus2.Visible)
                            lStatus2.Visible = false;
                        if (lVStatus2.Visible)
                            lVStatus2.Visible = false;

                        if (lUnit2.Visible)
                            lUnit2.Visible = false;

                        if (lVMax2.Visible)
                            lVMax2.Visible = false;

                        if (lVMin2.Visible)
                            lVMin2.Visible = false;

                        if (lAVMax2.Visible)
                            lAVMax2.Visible = false;

                        if (lAVMin2.Visible)
                            lAVMin2.Visible = false;
                    }
                }

                // The sensor row is updated only when at least one quantity is flagged. The
                // all-hidden branch hides it otherwise.
                if (sensor != null) {
                    if (!lSensor.Visible)
                        lSensor.Visible = true;
                    if (!lVSensor.Visible)
                        lVSensor.Visible = true;
                    lVSensor.Text = sensor.Name;
                    
                    // An Expiry not later than the threshold in this condition is treated as
                    // unset, and the expiry labels are hidden.
                    if (sensor.Expiry > new DateTime(2000, 1, 1)) {
                        if (!lExpiry.Visible)
                            lExpiry.Visible = true;
                        if (!lVExpiry.Visible)
                            lVExpiry.Visible = true;
                        lVExpiry.Text = sensor.Expiry.ToShortDateString();
                        
                        // The background turns red when expiry falls before one month from now,
                        // including dates already past. Otherwise it gets a fixed ARGB colour.
                        if (sensor.Expiry < DateTime.Now.AddMonths(1))
                            lVExpiry.BackColor = Color.Red;
                        else
                            lVExpiry.BackColor = Color.FromArgb(201, 222, 240);
                    }
                    else {
                        if (lExpiry.Visible)
                            lExpiry.Visible = false;
                        if (lVExpiry.Visible)
                            lVExpiry.Visible = false;
                    }
                    // The gauge's scale and value are assigned even when batteryCheck hides it.
                    // Its value comes from sensor.BatteryValue.
                    BatteryStatus.Visible = batteryCheck;
                    BatteryStatus.EmptyValue = batteryCheckEmpty;
                    BatteryStatus.FullValue = batteryCheckFull;
                    BatteryStatus.Value = sensor.BatteryValue;
                }
                else {
                    // With no sensor, the gauge is hidden whatever batteryCheck says.
                    if (BatteryStatus.Visible)
                        BatteryStatus.Visible = false;
                        
                    if (lSensor.Visible)
                        lSensor.Visible = false;
                    if (lVSensor.Visible)
                        lVSensor.Visible = false;

                    if (lExpiry.Visible)
                        lExpiry.Visible = false;
                    if (lVExpiry.Visible)
                        lVExpiry.Visible = false;
                }
            }
        }
        #endregion

        #region Windows Forms Designer generated code
        /// <summary>
        /// components is never assigned in InitializeComponent, so it stays null and only
        /// base.Dispose runs. The child controls sit in Controls and are disposed by the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, sizes and captions come from the localized resources through ApplyResources,
        /// not from code. The gauge starts with EmptyValue 2.5, FullValue 3 and Value NaN until Set
        /// supplies a sensor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucStatistics));
            this.lVStatus2 = new System.Windows.Forms.Label();
            this.lStatus2 = new System.Windows.Forms.Label();
            this.lVStatus1 = new System.Windows.Forms.Label();
            this.lStatus1 = new System.Windows.Forms.Label();
            this.lVExpiry = new System.Windows.Forms.Label();
            this.lExpiry = new System.Windows.Forms.Label();
            this.lVSensor = new System.Windows.Forms.Label();
            this.lSensor = new System.Windows.Forms.Label();
            this.lVMin2 = new System.Windows.Forms.Label();
            this.lUnit2 = new System.Windows.Forms.Label();
            this.lVMax2 = new System.Windows.Forms.Label();
            this.lUnit1 = new System.Windows.Forms.Label();
            this.lVMin1 = new System.Windows.Forms.Label();
            this.lVMax1 = new System.Windows.Forms.Label();
            this.lMin = new System.Windows.Forms.Label();
            this.lMax = new System.Windows.Forms.Label();
            this.lAVMin2 = new System.Windows.Forms.Label();
            this.lAVMax2 = new System.Windows.Forms.Label();
            this.lAVMax1 = new System.Windows.Forms.Label();
            this.lAMax = new System.Windows.Forms.Label();
            this.lAVMin1 = new System.Windows.Forms.Label();
            this.lAMin = new System.Windows.Forms.Label();
            this.pDiv = new System.Windows.Forms.Panel();
            this.BatteryStatus = new ucBatteryStatus();
            this.SuspendLayout();
            // 
            // lVStatus2
            // 
            this.lVStatus2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lVStatus2, "lVStatus2");
            this.lVStatus2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lVStatus2.Name = "lVStatus2";
            // 
            // lStatus2
            // 
            resources.ApplyResources(this.lStatus2, "lStatus2");
            this.lStatus2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lStatus2.Name = "lStatus2";
            // 
            // lVStatus1
            // 
            this.lVStatus1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lVStatus1, "lVStatus1");
            this.lVStatus1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lVStatus1.Name = "lVStatus1";
            // 
            // lStatus1
            // 
            resources.ApplyResources(this.lStatus1, "lStatus1");
            this.lStatus1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lStatus1.Name = "lStatus1";
            // 
            // lVExpiry
            // 
            this.lVExpiry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lVExpiry, "lVExpiry");
            this.lVExpiry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lVExpiry.Name = "lVExpiry";
            // 
            // lExpiry
            // 
            resources.ApplyResources(this.lExpiry, "lExpiry");
            this.lExpiry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lExpiry.Name = "lExpiry";
            // 
            // lVSensor
            // 
            this.lVSensor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lVSensor, "lVSensor");
            this.lVSensor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lVSensor.Name = "lVSensor";
            // 
            // lSensor
            // 
            resources.ApplyResources(this.lSensor, "lSensor");
            this.lSensor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lSensor.Name = "lSensor";
            // 
            // lVMin2
            // 
            this.lVMin2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lVMin2, "lVMin2");
            this.lVMin2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lVMin2.Name = "lVMin2";
            // 
            // lUnit2
            // 
            resources.ApplyResources(this.lUnit2, "lUnit2");
            this.lUnit2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lUnit2.Name = "lUnit2";
            // 
            // lVMax2
            // 
            this.lVMax2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lVMax2, "lVMax2");
            this.lVMax2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lVMax2.Name = "lVMax2";
            // 
            // lUnit1
            // 
            resources.ApplyResources(this.lUnit1, "lUnit1");
            this.lUnit1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lUnit1.Name = "lUnit1";
            // 
            // lVMin1
            // 
            this.lVMin1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lVMin1, "lVMin1");
            this.lVMin1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lVMin1.Name = "lVMin1";
            // 
            // lVMax1
            // 
            this.lVMax1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lVMax1, "lVMax1");
            this.lVMax1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lVMax1.Name = "lVMax1";
            // 
            // lMin
            // 
            resources.ApplyResources(this.lMin, "lMin");
            this.lMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lMin.Name = "lMin";
            // 
            // lMax
            // 
            resources.ApplyResources(this.lMax, "lMax");
            this.lMax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lMax.Name = "lMax";
            // 
            // lAVMin2
            // 
            this.lAVMin2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lAVMin2, "lAVMin2");
            this.lAVMin2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lAVMin2.Name = "lAVMin2";
            // 
            // lAVMax2
            // 
            this.lAVMax2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lAVMax2, "lAVMax2");
            this.lAVMax2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lAVMax2.Name = "lAVMax2";
            // 
            // lAVMax1
            // 
            this.lAVMax1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lAVMax1, "lAVMax1");
            this.lAVMax1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lAVMax1.Name = "lAVMax1";
            // 
            // lAMax
            // 
            resources.ApplyResources(this.lAMax, "lAMax");
            this.lAMax.Name = "lAMax";
            // 
            // lAVMin1
            // 
            this.lAVMin1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lAVMin1, "lAVMin1");
            this.lAVMin1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lAVMin1.Name = "lAVMin1";
            // 
            // lAMin
            // 
            resources.ApplyResources(this.lAMin, "lAMin");
            this.lAMin.Name = "lAMin";
            // 
            // pDiv
            // 
            this.pDiv.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.pDiv, "pDiv");
            this.pDiv.Name = "pDiv";
            // 
            // BatteryStatus
            // 
            resources.ApplyResources(this.BatteryStatus, "BatteryStatus");
            this.BatteryStatus.EmptyValue = 2.5D;
            this.BatteryStatus.FullValue = 3D;
            this.BatteryStatus.Name = "BatteryStatus";
            this.BatteryStatus.Value = double.NaN;
            // 
            // ucStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pDiv);
            this.Controls.Add(this.lAVMin2);
            this.Controls.Add(this.lAVMax2);
            this.Controls.Add(this.lAVMax1);
            this.Controls.Add(this.lAMax);
            this.Controls.Add(this.lAVMin1);
            this.Controls.Add(this.lAMin);
            this.Controls.Add(this.BatteryStatus);
            this.Controls.Add(this.lVMin2);
            this.Controls.Add(this.lUnit2);
            this.Controls.Add(this.lVMax2);
            this.Controls.Add(this.lUnit1);
            this.Controls.Add(this.lVMin1);
            this.Controls.Add(this.lVMax1);
            this.Controls.Add(this.lMin);
            this.Controls.Add(this.lMax);
            this.Controls.Add(this.lVExpiry);
            this.Controls.Add(this.lExpiry);
            this.Controls.Add(this.lVSensor);
            this.Controls.Add(this.lSensor);
            this.Controls.Add(this.lVStatus2);
            this.Controls.Add(this.lStatus2);
            this.Controls.Add(this.lVStatus1);
            this.Controls.Add(this.lStatus1);
            this.Name = "ucStatistics";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
	}
}
