/*
 * User control that edits three battery thresholds, Empty, Low and Full. Set stores the given
 * values, or fresh ones for null, and shows them; Get validates the text boxes, writes them back
 * into that same stored object and returns it, or returns null with an error icon on the bad box.
 * Set must run before Get, since only Set assigns the stored object.
 */
using TSLog21Data;

namespace RalroTor
    {
    public partial class ucBatteryLimits : System.Windows.Forms.UserControl
        {
        #region PUBLIC METHODS
        public ucBatteryLimits()
            {
            InitializeComponent();            
            }

        public void Set(TSLog21Data.CONFIGURATION_SETTINGS_ALARM.BATTERY_VALUES battery_values)
            {
            if (battery_values == null)
                battery_values = new TSLog21Data.CONFIGURATION_SETTINGS_ALARM.BATTERY_VALUES();
            this.battery_values = battery_values;
            Data2Control();
            }

        private void Data2Control()
            {
            // "#.00" gives two decimals and drops a leading zero: 3.7 shows as 3.70, 0.5 as .50
            // and 0 as .00.
            tbEmpty.Text = battery_values.Empty.ToString("#.00");
            tbLow.Text = battery_values.Low.ToString("#.00");
            tbFull.Text = battery_values.Full.ToString("#.00");
            }


        private bool Check()
            {
            epError.Clear();

            double empty;
            if (!double.TryParse(tbEmpty.Text, out empty))
                {
                epError.SetError(tbEmpty, "Invalid value");
                return false;
                }
            double low;
            if (!double.TryParse(tbLow.Text, out low))
                {
                epError.SetError(tbLow, "Invalid value");
                return false;
                }
            double full;
            if (!double.TryParse(tbFull.Text, out full))
                {
                epError.SetError(tbFull, "Invalid value");
                return false;
                }
            // Equal values pass and only a strict drop fails, e.g. Empty 3.6 with Low 3.4 flags
            // tbEmpty, and Low 4.0 with Full 3.9 flags tbFull.
            if (empty > low)
                {
                epError.SetError(tbEmpty, "Invalid value");
                return false;
                }
            if (low > full)
                {
                epError.SetError(tbFull, "Invalid value");
                return false;
                }
            return true;
            }
        private void Control2Data()
            {
            double.TryParse(tbEmpty.Text, out battery_values.Empty);
            double.TryParse(tbLow.Text, out battery_values.Low);
            double.TryParse(tbFull.Text, out battery_values.Full);
            }
        public CONFIGURATION_SETTINGS_ALARM.BATTERY_VALUES Get()
            {
            if (!Check())
                return null;
            Control2Data();         
            return battery_values;
            }
        #endregion
        }
    }
