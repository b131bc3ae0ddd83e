/*
 * Edits one alarm-type CONFIGURATION through a grid of controls. Set stores the configuration, and
 * Data2Control decodes it into alarm settings, keeps a clone as the baseline, and fills the name
 * box, language combo, hour spinners, time picker, three rows of ten toggle switches (alarm,
 * trace, event) and two battery-limit sub-controls. Get runs Check, then Control2Data builds new
 * settings from the controls and writes their Data back into the same configuration object, which
 * it returns. Changes compares that stored Data with the baseline, so it shows edits only after
 * Get has written them back. Set must run before Get or Changes, because both read the
 * configuration field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;
using JCS;

namespace RalroTor
{
  public class ucAlarmConfiguration : UserControl
  {
    /// <summary>
    /// Resets both fields to null, so until Set runs there is neither a configuration nor a
    /// baseline.
    /// </summary>
    private void Init()
    {
      configuration = null;
      oldSettings = null;
    }
    /// <summary>
    /// InitializeComponent has to run before anything else here, because Data2Control and Check
    /// reach the designer-created controls.
    /// </summary>
    public ucAlarmConfiguration()
    {
      InitializeComponent();
      Init();
    }

    /// <summary>
    /// A null argument becomes a new alarm-type configuration, and null Data is filled from default
    /// settings stamped now. The caller's object is kept by reference, so a later Get overwrites
    /// its Data in place.
    /// </summary>
    public void Set(CONFIGURATION configuration)
    {
      if (configuration == null) configuration = new CONFIGURATION(CONFIGURATION.TYPE.Alarm);
      if (configuration.Data == null) configuration.Data = new CONFIGURATION_SETTINGS_ALARM(DateTime.Now).Data;
      this.configuration = configuration;
      Data2Control();
    }
    /// <summary>
    /// Assigning NumericUpDown.Value outside Minimum..Maximum throws, so stored hours are forced
    /// into range first. With a range of 1..48 and a value of 72: Min(48, 72) = 48, then Max(1, 48)
    /// = 48.
    /// </summary>
    private static decimal Clamp(NumericUpDown nud, decimal value)
    {
      return Math.Max(nud.Minimum, Math.Min(nud.Maximum, value));
    }
    private void Data2Control()
    {
      // If the stored bytes do not decode to alarm settings, defaults stamped now are shown
      // instead.
      CONFIGURATION_SETTINGS_ALARM als = CONFIGURATION_SETTINGS_ALARM.C4D(configuration);
      if (als == null) als = new CONFIGURATION_SETTINGS_ALARM(DateTime.Now);
      // The baseline for Changes is a clone, not the decoded instance.
      oldSettings = (CONFIGURATION_SETTINGS_ALARM)als.Clone();
      // An exception here stops the remaining assignments in this block and is swallowed, so later
      // controls keep their earlier values. The battery limits sit in a separate try so they still
      // load.
      try
      {
        tbName.Text = als.System_name;
        // Items are matched by exact, case-sensitive ToString comparison; if several items match,
        // the last one stays selected.
        foreach (Object item in cbAlarmLanguage.Items)
        {
          if (item.ToString().Equals(als.Alarm_language))
          {
            cbAlarmLanguage.SelectedItem = item;
          }
        }
        if (cbAlarmLanguage.SelectedItem == null) cbAlarmLanguage.SelectedIndex = 0;
        // The cast to uint drops fractional hours: 90 minutes gives TotalHours 1.5, which becomes
        // 1, and that is then clamped to the spinner range.
        nudMaxAlarmAge.Value = Clamp(nudMaxAlarmAge, (uint)als.Alarm_max_age.TotalHours);
        nudSystemMessageInterval.Value = Clamp(nudSystemMessageInterval, (uint)als.Alarm_system_Interval.TotalHours);
        DateTime systemTime = DateTime.Now;
        // Only the time of day of the stored offset is shown, placed on today's date so the
        // time-format picker has a full DateTime.
        dtpSystemMessageOffset.Value = new DateTime(systemTime.Year, systemTime.Month, systemTime.Day, als.Alarm_system_Offset.Hour, als.Alarm_system_Offset.Minute, als.Alarm_system_Offset.Second);
        nudAlarmNodeTimeout.Value = Clamp(nudAlarmNodeTimeout, (uint)als.Alarm_node_timeout.TotalHours);
        nudAlarmGatewayTimeout.Value = Clamp(nudAlarmGatewayTimeout, (uint)als.Alarm_gateway_timeout.TotalHours);

        // Enables is indexed by the ALARM, TRACE and EVENT constants, and each entry carries the
        // same ten flags shown by one row of switches.
        tsAlarmEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].enabled;
        tsAlarmTemperatureEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].temperature;
        tsAlarmHumidityEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].humidity;
        tsAlarmDeltaPressureEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].delta_pressure;
        tsAlarmNanEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].value_nan;
        tsAlarmErrorEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].error;
        tsAlarmBatteryEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].battery;
        tsAlarmExternalPowerEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].external_power;
        tsAlarmNodeTimeoutEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].node_timeout;
        tsAlarmGatewayTimeoutEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].gateway_timeout;

        tsTraceEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].enabled;
        tsTraceTemperatureEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].temperature;
        tsTraceHumidityEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].humidity;
        tsTraceDeltaPressureEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].delta_pressure;
        tsTraceNanEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].value_nan;
        tsTraceErrorEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].error;
        tsTraceBatteryEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].battery;
        tsTraceExternalPowerEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].external_power;
        tsTraceNodeTimeoutEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].node_timeout;
        tsTraceGatewayTimeoutEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].gateway_timeout;

        tsEventEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].enabled;
        tsEventTemperatureEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].temperature;
        tsEventHumidityEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].humidity;
        tsEventDeltaPressureEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].delta_pressure;
        tsEventNanEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].value_nan;
        tsEventErrorEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].error;
        tsEventBatteryEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].battery;
        tsEventExternalPowerEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].external_power;
        tsEventNodeTimeoutEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].node_timeout;
        tsEventGatewayTimeoutEnabled.Checked = als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].gateway_timeout;
      }
      catch (Exception ex) // eat it
      {
      }
      try
      {
        ucBatteryLimitsZED.Set(als.Battery_values_ZED);
        ucBatteryLimitsLORA.Set(als.Battery_values_LORA);
      }
      catch (Exception ex) // eat it
      {
      }
    }

    /// <summary>
    /// Clears earlier error marks, then fails if either battery sub-control returns null from Get;
    /// marking the bad field is left to ucBatteryLimits.
    /// </summary>
    private bool Check()
    {
      epError.Clear();

      if (ucBatteryLimitsZED.Get() == null) return false;
      if (ucBatteryLimitsLORA.Get() == null) return false;
      return true;
    }

    private void Control2Data()
    {
      // Starts from fresh defaults rather than the baseline, so any settings field not assigned
      // below keeps its constructor value.
      CONFIGURATION_SETTINGS_ALARM als = new CONFIGURATION_SETTINGS_ALARM(DateTime.Now);
      als.System_name = tbName.Text;
      // If nothing is selected, "ENGLISH" is stored.
      als.Alarm_language = cbAlarmLanguage.SelectedItem != null ? cbAlarmLanguage.SelectedItem.ToString() : "ENGLISH";
      // Spinner values are whole hours; the int cast drops any decimal part, and each value
      // becomes a TimeSpan of that many hours.
      als.Alarm_max_age = new TimeSpan((int)nudMaxAlarmAge.Value, 0, 0);
      als.Alarm_system_Interval = new TimeSpan((int)nudSystemMessageInterval.Value, 0, 0);
      DateTime systemTime = DateTime.Now;
      // Only hour, minute and second come from the picker; the date part is always today.
      als.Alarm_system_Offset = new DateTime(systemTime.Year, systemTime.Month, systemTime.Day, dtpSystemMessageOffset.Value.Hour, dtpSystemMessageOffset.Value.Minute, dtpSystemMessageOffset.Value.Second);
      als.Alarm_node_timeout = new TimeSpan((int)nudAlarmNodeTimeout.Value, 0, 0);
      als.Alarm_gateway_timeout = new TimeSpan((int)nudAlarmGatewayTimeout.Value, 0, 0);

      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].enabled = tsAlarmEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].temperature = tsAlarmTemperatureEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].humidity = tsAlarmHumidityEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].delta_pressure = tsAlarmDeltaPressureEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].value_nan = tsAlarmNanEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].error = tsAlarmErrorEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].battery = tsAlarmBatteryEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].external_power = tsAlarmExternalPowerEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].node_timeout = tsAlarmNodeTimeoutEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.ALARM].gateway_timeout = tsAlarmGatewayTimeoutEnabled.Checked;

      // A hidden trace switch stores true instead of its Checked state, so hiding the trace row
      // leaves every trace flag enabled.
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].enabled = tsTraceEnabled.Visible ? tsTraceEnabled.Checked : true;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].temperature = tsTraceTemperatureEnabled.Visible ? tsTraceTemperatureEnabled.Checked : true;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].humidity = tsTraceHumidityEnabled.Visible ? tsTraceHumidityEnabled.Checked : true;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].delta_pressure = tsTraceDeltaPressureEnabled.Visible ? tsTraceDeltaPressureEnabled.Checked : true;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].value_nan = tsTraceNanEnabled.Visible ? tsTraceNanEnabled.Checked : true;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].error = tsTraceErrorEnabled.Visible ? tsTraceErrorEnabled.Checked : true;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].battery = tsTraceBatteryEnabled.Visible ? tsTraceBatteryEnabled.Checked : true;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].external_power = tsTraceExternalPowerEnabled.Visible ? tsTraceExternalPowerEnabled.Checked : true;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].node_timeout = tsTraceNodeTimeoutEnabled.Visible ? tsTraceNodeTimeoutEnabled.Checked : true;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.TRACE].gateway_timeout = tsTraceGatewayTimeoutEnabled.Visible ? tsTraceGatewayTimeoutEnabled.Checked : true;

      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].enabled = tsEventEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].temperature = tsEventTemperatureEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].humidity = tsEventHumidityEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].delta_pressure = tsEventDeltaPressureEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].value_nan = tsEventNanEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].error = tsEventErrorEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].battery = tsEventBatteryEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].external_power = tsEventExternalPowerEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].node_timeout = tsEventNodeTimeoutEnabled.Checked;
      als.Enables[CONFIGURATION_SETTINGS_ALARM.EVENT].gateway_timeout = tsEventGatewayTimeoutEnabled.Checked;

      // Get is called again on each sub-control, after Check already confirmed that both return
      // non-null.
      als.Battery_values_ZED = ucBatteryLimitsZED.Get();
      als.Battery_values_LORA = ucBatteryLimitsLORA.Get();

      // Only Data is replaced; the other members of the configuration, such as When, keep the
      // values they had when Set was called.
      configuration.Data = als.Data;
    }
    /// <summary>
    /// Decodes the current Data using the configuration's When and lists its differences from the
    /// baseline taken in Data2Control.
    /// </summary>
    public List<CHANGE> Changes
    {
      get { return CONFIGURATION_SETTINGS_ALARM.C4D(configuration.When, configuration.Data).Changes(oldSettings); }
    }
    /// <summary>
    /// When Check fails, null is returned and the configuration is left untouched; otherwise the
    /// same object passed to Set comes back.
    /// </summary>
    public CONFIGURATION Get()
    {
      if (!Check()) return null;

      Control2Data();

      return configuration;
    }

    #region private data
    /// <summary>
    /// The object given to Set, updated in place by Control2Data.
    /// </summary>
    private CONFIGURATION configuration;
    /// <summary>
    /// Settings as they were loaded, used as the reference for Changes.
    /// </summary>
    private CONFIGURATION_SETTINGS_ALARM oldSettings;
    #endregion

    #region controls

    private Label lName;
    private TextBox tbName;
    private Label lEnabled;
    private ToggleSwitch tsAlarmEnabled;
    private Label lAlarmLanguage;
    private ComboBox cbAlarmLanguage;
    private Label lAlarmsMaxAge;
    private NumericUpDown nudMaxAlarmAge;
    private NumericUpDown nudSystemMessageInterval;
    private Label lAlarmStatusInterval;
    private DateTimePicker dtpSystemMessageOffset;
    private Label lSystemMessageOffset;
    private Label lAlarmTemperatureEnabled;
    private ToggleSwitch tsAlarmTemperatureEnabled;
    private Label lAlarmHumidityEnabled;
    private ToggleSwitch tsAlarmHumidityEnabled;
    private Label lAlarmNodeTimeoutEnabled;
    private ToggleSwitch tsAlarmNodeTimeoutEnabled;
    private NumericUpDown nudAlarmNodeTimeout;
    private Label lAlarmNodeTimeout;
    private NumericUpDown nudAlarmGatewayTimeout;
    private Label lAlarmGatewayTimeout;
    private Label lAlarmGatewayTimeoutEnabled;
    private ToggleSwitch tsAlarmGatewayTimeoutEnabled;
    private Label lAlarmBatteryEnabled;
    private ToggleSwitch tsAlarmBatteryEnabled;
    private Label lAlarmExternalPowerEnabled;
    private ToggleSwitch tsAlarmExternalPowerEnabled;
    /// <summary>
    /// Cleared at the start of each Check. Designer code attaches per-control error text, icon
    /// alignment and padding from resources.
    /// </summary>
    private TSLog21.Library.TabPageErrorProvider epError;
    private Label lAlarmErrorEnabled;
    private ToggleSwitch tsAlarmErrorEnabled;
    private Label lAlarmNanEnabled;
    private ToggleSwitch tsAlarmNanEnabled;
    private TabControl tcBattery;
    private TabPage tpBatteryZED;
    /// <summary>
    /// The two battery-limit editors each sit on their own tab page of tcBattery; their Get result
    /// gates Check.
    /// </summary>
    private ucBatteryLimits ucBatteryLimitsZED;
    private TabPage tpBatteryLORA;
    private ucBatteryLimits ucBatteryLimitsLORA;
    private Label lAlarmDeltaPressureEnabled;
    private ToggleSwitch tsAlarmDeltaPressureEnabled;
    private ToggleSwitch tsEventDeltaPressureEnabled;
    private ToggleSwitch tsEventErrorEnabled;
    private ToggleSwitch tsEventNanEnabled;
    private ToggleSwitch tsEventExternalPowerEnabled;
    private ToggleSwitch tsEventBatteryEnabled;
    private ToggleSwitch tsEventGatewayTimeoutEnabled;
    private ToggleSwitch tsEventNodeTimeoutEnabled;
    private ToggleSwitch tsEventHumidityEnabled;
    private ToggleSwitch tsEventTemperatureEnabled;
    private ToggleSwitch tsEventEnabled;
    private Label lEvents;
    private ToggleSwitch tsTraceDeltaPressureEnabled;
    private ToggleSwitch tsTraceErrorEnabled;
    private ToggleSwitch tsTraceNanEnabled;
    private ToggleSwitch tsTraceExternalPowerEnabled;
    private ToggleSwitch tsTraceBatteryEnabled;
    private ToggleSwitch tsTraceGatewayTimeoutEnabled;
    private ToggleSwitch tsTraceNodeTimeoutEnabled;
    private ToggleSwitch tsTraceHumidityEnabled;
    private ToggleSwitch tsTraceTemperatureEnabled;
    private ToggleSwitch tsTraceEnabled;
    private Label lTraces;
    private Label lAlarms;

    /// <summary>
    /// Owns epError, which is created with this container, so disposing it also releases the error
    /// provider.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposes the component container only on an explicit dispose, then lets the base class
    /// release the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Text, layout and sizes come from the resource file. The language combo receives exactly one
    /// item here, from the "cbAlarmLanguage.Items" resource, and the toggle switches share the
    /// Carbon style with white text.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAlarmConfiguration));
      this.lName = new System.Windows.Forms.Label();
      this.tbName = new System.Windows.Forms.TextBox();
      this.lEnabled = new System.Windows.Forms.Label();
      this.tsAlarmEnabled = new JCS.ToggleSwitch();
      this.lAlarmLanguage = new System.Windows.Forms.Label();
      this.cbAlarmLanguage = new System.Windows.Forms.ComboBox();
      this.lAlarmsMaxAge = new System.Windows.Forms.Label();
      this.nudMaxAlarmAge = new System.Windows.Forms.NumericUpDown();
      this.nudSystemMessageInterval = new System.Windows.Forms.NumericUpDown();
      this.lAlarmStatusInterval = new System.Windows.Forms.Label();
      this.dtpSystemMessageOffset = new System.Windows.Forms.DateTimePicker();
      this.lSystemMessageOffset = new System.Windows.Forms.Label();
      this.lAlarmTemperatureEnabled = new System.Windows.Forms.Label();
      this.tsAlarmTemperatureEnabled = new JCS.ToggleSwitch();
      this.lAlarmHumidityEnabled = new System.Windows.Forms.Label();
      this.tsAlarmHumidityEnabled = new JCS.ToggleSwitch();
      this.lAlarmNodeTimeoutEnabled = new System.Windows.Forms.Label();
      this.tsAlarmNodeTimeoutEnabled = new JCS.ToggleSwitch();
      this.nudAlarmNodeTimeout = new System.Windows.Forms.NumericUpDown();
      this.lAlarmNodeTimeout = new System.Windows.Forms.Label();
      this.nudAlarmGatewayTimeout = new System.Windows.Forms.NumericUpDown();
      this.lAlarmGatewayTimeout = new System.Windows.Forms.Label();
      this.lAlarmGatewayTimeoutEnabled = new System.Windows.Forms.Label();
      this.tsAlarmGatewayTimeoutEnabled = new JCS.ToggleSwitch();
      this.lAlarmBatteryEnabled = new System.Windows.Forms.Label();
      this.tsAlarmBatteryEnabled = new JCS.ToggleSwitch();
      this.lAlarmExternalPowerEnabled = new System.Windows.Forms.Label();
      this.tsAlarmExternalPowerEnabled = new JCS.ToggleSwitch();
      this.epError = new TSLog21.Library.TabPageErrorProvider(this.components);
      this.lAlarmErrorEnabled = new System.Windows.Forms.Label();
      this.tsAlarmErrorEnabled = new JCS.ToggleSwitch();
      this.lAlarmNanEnabled = new System.Windows.Forms.Label();
      this.tsAlarmNanEnabled = new JCS.ToggleSwitch();
      this.tcBattery = new System.Windows.Forms.TabControl();
      this.tpBatteryLORA = new System.Windows.Forms.TabPage();
      this.ucBatteryLimitsLORA = new RalroTor.ucBatteryLimits();
      this.tpBatteryZED = new System.Windows.Forms.TabPage();
      this.ucBatteryLimitsZED = new RalroTor.ucBatteryLimits();
      this.lAlarmDeltaPressureEnabled = new System.Windows.Forms.Label();
      this.tsAlarmDeltaPressureEnabled = new JCS.ToggleSwitch();
      this.lAlarms = new System.Windows.Forms.Label();
      this.lTraces = new System.Windows.Forms.Label();
      this.tsTraceDeltaPressureEnabled = new JCS.ToggleSwitch();
      this.tsTraceErrorEnabled = new JCS.ToggleSwitch();
      this.tsTraceNanEnabled = new JCS.ToggleSwitch();
      this.tsTraceExternalPowerEnabled = new JCS.ToggleSwitch();
      this.tsTraceBatteryEnabled = new JCS.ToggleSwitch();
      this.tsTraceGatewayTimeoutEnabled = new JCS.ToggleSwitch();
      this.tsTraceNodeTimeoutEnabled = new JCS.ToggleSwitch();
      this.tsTraceHumidityEnabled = new JCS.ToggleSwitch();
      this.tsTraceTemperatureEnabled = new JCS.ToggleSwitch();
      this.tsTraceEnabled = new JCS.ToggleSwitch();
      this.lEvents = new System.Windows.Forms.Label();
      this.tsEventDeltaPressureEnabled = new JCS.ToggleSwitch();
      this.tsEventErrorEnabled = new JCS.ToggleSwitch();
      this.tsEventNanEnabled = new JCS.ToggleSwitch();
      this.tsEventExternalPowerEnabled = new JCS.ToggleSwitch();
      this.tsEventBatteryEnabled = new JCS.ToggleSwitch();
      this.tsEventGatewayTimeoutEnabled = new JCS.ToggleSwitch();
      this.tsEventNodeTimeoutEnabled = new JCS.ToggleSwitch();
      this.tsEventHumidityEnabled = new JCS.ToggleSwitch();
      this.tsEventTemperatureEnabled = new JCS.ToggleSwitch();
      this.tsEventEnabled = new JCS.ToggleSwitch();
      ((System.ComponentModel.ISupportInitialize)(this.nudMaxAlarmAge)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSystemMessageInterval)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAlarmNodeTimeout)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAlarmGatewayTimeout)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
      this.tcBattery.SuspendLayout();
      this.tpBatteryLORA.SuspendLayout();
      this.tpBatteryZED.SuspendLayout();
      this.SuspendLayout();
      // 
      // lName
      // 
      resources.ApplyResources(this.lName, "lName");
      this.epError.SetError(this.lName, resources.GetString("lName.Error"));
      this.epError.SetIconAlignment(this.lName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lName.IconAlignment"))));
      this.epError.SetIconPadding(this.lName, ((int)(resources.GetObject("lName.IconPadding"))));
      this.lName.Name = "lName";
      // 
      // tbName
      // 
      resources.ApplyResources(this.tbName, "tbName");
      this.epError.SetError(this.tbName, resources.GetString("tbName.Error"));
      this.epError.SetIconAlignment(this.tbName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbName.IconAlignment"))));
      this.epError.SetIconPadding(this.tbName, ((int)(resources.GetObject("tbName.IconPadding"))));
      this.tbName.Name = "tbName";
      // 
      // lEnabled
      // 
      resources.ApplyResources(this.lEnabled, "lEnabled");
      this.epError.SetError(this.lEnabled, resources.GetString("lEnabled.Error"));
      this.epError.SetIconAlignment(this.lEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lEnabled, ((int)(resources.GetObject("lEnabled.IconPadding"))));
      this.lEnabled.Name = "lEnabled";
      // 
      // tsAlarmEnabled
      // 
      resources.ApplyResources(this.tsAlarmEnabled, "tsAlarmEnabled");
      this.epError.SetError(this.tsAlarmEnabled, resources.GetString("tsAlarmEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmEnabled, ((int)(resources.GetObject("tsAlarmEnabled.IconPadding"))));
      this.tsAlarmEnabled.Name = "tsAlarmEnabled";
      this.tsAlarmEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // lAlarmLanguage
      // 
      resources.ApplyResources(this.lAlarmLanguage, "lAlarmLanguage");
      this.epError.SetError(this.lAlarmLanguage, resources.GetString("lAlarmLanguage.Error"));
      this.epError.SetIconAlignment(this.lAlarmLanguage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmLanguage.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmLanguage, ((int)(resources.GetObject("lAlarmLanguage.IconPadding"))));
      this.lAlarmLanguage.Name = "lAlarmLanguage";
      // 
      // cbAlarmLanguage
      // 
      resources.ApplyResources(this.cbAlarmLanguage, "cbAlarmLanguage");
      this.cbAlarmLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.epError.SetError(this.cbAlarmLanguage, resources.GetString("cbAlarmLanguage.Error"));
      this.cbAlarmLanguage.FormattingEnabled = true;
      this.epError.SetIconAlignment(this.cbAlarmLanguage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbAlarmLanguage.IconAlignment"))));
      this.epError.SetIconPadding(this.cbAlarmLanguage, ((int)(resources.GetObject("cbAlarmLanguage.IconPadding"))));
      this.cbAlarmLanguage.Items.AddRange(new object[] {
            resources.GetString("cbAlarmLanguage.Items")});
      this.cbAlarmLanguage.Name = "cbAlarmLanguage";
      // 
      // lAlarmsMaxAge
      // 
      resources.ApplyResources(this.lAlarmsMaxAge, "lAlarmsMaxAge");
      this.epError.SetError(this.lAlarmsMaxAge, resources.GetString("lAlarmsMaxAge.Error"));
      this.epError.SetIconAlignment(this.lAlarmsMaxAge, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmsMaxAge.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmsMaxAge, ((int)(resources.GetObject("lAlarmsMaxAge.IconPadding"))));
      this.lAlarmsMaxAge.Name = "lAlarmsMaxAge";
      // 
      // nudMaxAlarmAge
      // 
      resources.ApplyResources(this.nudMaxAlarmAge, "nudMaxAlarmAge");
      this.epError.SetError(this.nudMaxAlarmAge, resources.GetString("nudMaxAlarmAge.Error"));
      this.epError.SetIconAlignment(this.nudMaxAlarmAge, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudMaxAlarmAge.IconAlignment"))));
      this.epError.SetIconPadding(this.nudMaxAlarmAge, ((int)(resources.GetObject("nudMaxAlarmAge.IconPadding"))));
      this.nudMaxAlarmAge.Name = "nudMaxAlarmAge";
      // 
      // nudSystemMessageInterval
      // 
      resources.ApplyResources(this.nudSystemMessageInterval, "nudSystemMessageInterval");
      this.epError.SetError(this.nudSystemMessageInterval, resources.GetString("nudSystemMessageInterval.Error"));
      this.epError.SetIconAlignment(this.nudSystemMessageInterval, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudSystemMessageInterval.IconAlignment"))));
      this.epError.SetIconPadding(this.nudSystemMessageInterval, ((int)(resources.GetObject("nudSystemMessageInterval.IconPadding"))));
      this.nudSystemMessageInterval.Name = "nudSystemMessageInterval";
      // 
      // lAlarmStatusInterval
      // 
      resources.ApplyResources(this.lAlarmStatusInterval, "lAlarmStatusInterval");
      this.epError.SetError(this.lAlarmStatusInterval, resources.GetString("lAlarmStatusInterval.Error"));
      this.epError.SetIconAlignment(this.lAlarmStatusInterval, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmStatusInterval.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmStatusInterval, ((int)(resources.GetObject("lAlarmStatusInterval.IconPadding"))));
      this.lAlarmStatusInterval.Name = "lAlarmStatusInterval";
      // 
      // dtpSystemMessageOffset
      // 
      resources.ApplyResources(this.dtpSystemMessageOffset, "dtpSystemMessageOffset");
      this.epError.SetError(this.dtpSystemMessageOffset, resources.GetString("dtpSystemMessageOffset.Error"));
      this.dtpSystemMessageOffset.Format = System.Windows.Forms.DateTimePickerFormat.Time;
      this.epError.SetIconAlignment(this.dtpSystemMessageOffset, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtpSystemMessageOffset.IconAlignment"))));
      this.epError.SetIconPadding(this.dtpSystemMessageOffset, ((int)(resources.GetObject("dtpSystemMessageOffset.IconPadding"))));
      this.dtpSystemMessageOffset.Name = "dtpSystemMessageOffset";
      this.dtpSystemMessageOffset.ShowUpDown = true;
      // 
      // lSystemMessageOffset
      // 
      resources.ApplyResources(this.lSystemMessageOffset, "lSystemMessageOffset");
      this.epError.SetError(this.lSystemMessageOffset, resources.GetString("lSystemMessageOffset.Error"));
      this.epError.SetIconAlignment(this.lSystemMessageOffset, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSystemMessageOffset.IconAlignment"))));
      this.epError.SetIconPadding(this.lSystemMessageOffset, ((int)(resources.GetObject("lSystemMessageOffset.IconPadding"))));
      this.lSystemMessageOffset.Name = "lSystemMessageOffset";
      // 
      // lAlarmTemperatureEnabled
      // 
      resources.ApplyResources(this.lAlarmTemperatureEnabled, "lAlarmTemperatureEnabled");
      this.epError.SetError(this.lAlarmTemperatureEnabled, resources.GetString("lAlarmTemperatureEnabled.Error"));
      this.epError.SetIconAlignment(this.lAlarmTemperatureEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmTemperatureEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmTemperatureEnabled, ((int)(resources.GetObject("lAlarmTemperatureEnabled.IconPadding"))));
      this.lAlarmTemperatureEnabled.Name = "lAlarmTemperatureEnabled";
      // 
      // tsAlarmTemperatureEnabled
      // 
      resources.ApplyResources(this.tsAlarmTemperatureEnabled, "tsAlarmTemperatureEnabled");
      this.epError.SetError(this.tsAlarmTemperatureEnabled, resources.GetString("tsAlarmTemperatureEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmTemperatureEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmTemperatureEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmTemperatureEnabled, ((int)(resources.GetObject("tsAlarmTemperatureEnabled.IconPadding"))));
      this.tsAlarmTemperatureEnabled.Name = "tsAlarmTemperatureEnabled";
      this.tsAlarmTemperatureEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmTemperatureEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmTemperatureEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmTemperatureEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmTemperatureEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // lAlarmHumidityEnabled
      // 
      resources.ApplyResources(this.lAlarmHumidityEnabled, "lAlarmHumidityEnabled");
      this.epError.SetError(this.lAlarmHumidityEnabled, resources.GetString("lAlarmHumidityEnabled.Error"));
      this.epError.SetIconAlignment(this.lAlarmHumidityEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmHumidityEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmHumidityEnabled, ((int)(resources.GetObject("lAlarmHumidityEnabled.IconPadding"))));
      this.lAlarmHumidityEnabled.Name = "lAlarmHumidityEnabled";
      // 
      // tsAlarmHumidityEnabled
      // 
      resources.ApplyResources(this.tsAlarmHumidityEnabled, "tsAlarmHumidityEnabled");
      this.epError.SetError(this.tsAlarmHumidityEnabled, resources.GetString("tsAlarmHumidityEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmHumidityEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmHumidityEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmHumidityEnabled, ((int)(resources.GetObject("tsAlarmHumidityEnabled.IconPadding"))));
      this.tsAlarmHumidityEnabled.Name = "tsAlarmHumidityEnabled";
      this.tsAlarmHumidityEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmHumidityEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmHumidityEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmHumidityEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmHumidityEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // lAlarmNodeTimeoutEnabled
      // 
      resources.ApplyResources(this.lAlarmNodeTimeoutEnabled, "lAlarmNodeTimeoutEnabled");
      this.epError.SetError(this.lAlarmNodeTimeoutEnabled, resources.GetString("lAlarmNodeTimeoutEnabled.Error"));
      this.epError.SetIconAlignment(this.lAlarmNodeTimeoutEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmNodeTimeoutEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmNodeTimeoutEnabled, ((int)(resources.GetObject("lAlarmNodeTimeoutEnabled.IconPadding"))));
      this.lAlarmNodeTimeoutEnabled.Name = "lAlarmNodeTimeoutEnabled";
      // 
      // tsAlarmNodeTimeoutEnabled
      // 
      resources.ApplyResources(this.tsAlarmNodeTimeoutEnabled, "tsAlarmNodeTimeoutEnabled");
      this.epError.SetError(this.tsAlarmNodeTimeoutEnabled, resources.GetString("tsAlarmNodeTimeoutEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmNodeTimeoutEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmNodeTimeoutEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmNodeTimeoutEnabled, ((int)(resources.GetObject("tsAlarmNodeTimeoutEnabled.IconPadding"))));
      this.tsAlarmNodeTimeoutEnabled.Name = "tsAlarmNodeTimeoutEnabled";
      this.tsAlarmNodeTimeoutEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmNodeTimeoutEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmNodeTimeoutEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmNodeTimeoutEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmNodeTimeoutEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // nudAlarmNodeTimeout
      // 
      resources.ApplyResources(this.nudAlarmNodeTimeout, "nudAlarmNodeTimeout");
      this.epError.SetError(this.nudAlarmNodeTimeout, resources.GetString("nudAlarmNodeTimeout.Error"));
      this.epError.SetIconAlignment(this.nudAlarmNodeTimeout, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudAlarmNodeTimeout.IconAlignment"))));
      this.epError.SetIconPadding(this.nudAlarmNodeTimeout, ((int)(resources.GetObject("nudAlarmNodeTimeout.IconPadding"))));
      this.nudAlarmNodeTimeout.Name = "nudAlarmNodeTimeout";
      // 
      // lAlarmNodeTimeout
      // 
      resources.ApplyResources(this.lAlarmNodeTimeout, "lAlarmNodeTimeout");
      this.epError.SetError(this.lAlarmNodeTimeout, resources.GetString("lAlarmNodeTimeout.Error"));
      this.epError.SetIconAlignment(this.lAlarmNodeTimeout, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmNodeTimeout.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmNodeTimeout, ((int)(resources.GetObject("lAlarmNodeTimeout.IconPadding"))));
      this.lAlarmNodeTimeout.Name = "lAlarmNodeTimeout";
      // 
      // nudAlarmGatewayTimeout
      // 
      resources.ApplyResources(this.nudAlarmGatewayTimeout, "nudAlarmGatewayTimeout");
      this.epError.SetError(this.nudAlarmGatewayTimeout, resources.GetString("nudAlarmGatewayTimeout.Error"));
      this.epError.SetIconAlignment(this.nudAlarmGatewayTimeout, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("nudAlarmGatewayTimeout.IconAlignment"))));
      this.epError.SetIconPadding(this.nudAlarmGatewayTimeout, ((int)(resources.GetObject("nudAlarmGatewayTimeout.IconPadding"))));
      this.nudAlarmGatewayTimeout.Name = "nudAlarmGatewayTimeout";
      // 
      // lAlarmGatewayTimeout
      // 
      resources.ApplyResources(this.lAlarmGatewayTimeout, "lAlarmGatewayTimeout");
      this.epError.SetError(this.lAlarmGatewayTimeout, resources.GetString("lAlarmGatewayTimeout.Error"));
      this.epError.SetIconAlignment(this.lAlarmGatewayTimeout, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmGatewayTimeout.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmGatewayTimeout, ((int)(resources.GetObject("lAlarmGatewayTimeout.IconPadding"))));
      this.lAlarmGatewayTimeout.Name = "lAlarmGatewayTimeout";
      // 
      // lAlarmGatewayTimeoutEnabled
      // 
      resources.ApplyResources(this.lAlarmGatewayTimeoutEnabled, "lAlarmGatewayTimeoutEnabled");
      this.epError.SetError(this.lAlarmGatewayTimeoutEnabled, resources.GetString("lAlarmGatewayTimeoutEnabled.Error"));
      this.epError.SetIconAlignment(this.lAlarmGatewayTimeoutEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmGatewayTimeoutEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmGatewayTimeoutEnabled, ((int)(resources.GetObject("lAlarmGatewayTimeoutEnabled.IconPadding"))));
      this.lAlarmGatewayTimeoutEnabled.Name = "lAlarmGatewayTimeoutEnabled";
      // 
      // tsAlarmGatewayTimeoutEnabled
      // 
      resources.ApplyResources(this.tsAlarmGatewayTimeoutEnabled, "tsAlarmGatewayTimeoutEnabled");
      this.epError.SetError(this.tsAlarmGatewayTimeoutEnabled, resources.GetString("tsAlarmGatewayTimeoutEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmGatewayTimeoutEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmGatewayTimeoutEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmGatewayTimeoutEnabled, ((int)(resources.GetObject("tsAlarmGatewayTimeoutEnabled.IconPadding"))));
      this.tsAlarmGatewayTimeoutEnabled.Name = "tsAlarmGatewayTimeoutEnabled";
      this.tsAlarmGatewayTimeoutEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmGatewayTimeoutEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmGatewayTimeoutEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmGatewayTimeoutEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmGatewayTimeoutEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // lAlarmBatteryEnabled
      // 
      resources.ApplyResources(this.lAlarmBatteryEnabled, "lAlarmBatteryEnabled");
      this.epError.SetError(this.lAlarmBatteryEnabled, resources.GetString("lAlarmBatteryEnabled.Error"));
      this.epError.SetIconAlignment(this.lAlarmBatteryEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmBatteryEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmBatteryEnabled, ((int)(resources.GetObject("lAlarmBatteryEnabled.IconPadding"))));
      this.lAlarmBatteryEnabled.Name = "lAlarmBatteryEnabled";
      // 
      // tsAlarmBatteryEnabled
      // 
      resources.ApplyResources(this.tsAlarmBatteryEnabled, "tsAlarmBatteryEnabled");
      this.epError.SetError(this.tsAlarmBatteryEnabled, resources.GetString("tsAlarmBatteryEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmBatteryEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmBatteryEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmBatteryEnabled, ((int)(resources.GetObject("tsAlarmBatteryEnabled.IconPadding"))));
      this.tsAlarmBatteryEnabled.Name = "tsAlarmBatteryEnabled";
      this.tsAlarmBatteryEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmBatteryEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmBatteryEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmBatteryEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmBatteryEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // lAlarmExternalPowerEnabled
      // 
      resources.ApplyResources(this.lAlarmExternalPowerEnabled, "lAlarmExternalPowerEnabled");
      this.epError.SetError(this.lAlarmExternalPowerEnabled, resources.GetString("lAlarmExternalPowerEnabled.Error"));
      this.epError.SetIconAlignment(this.lAlarmExternalPowerEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmExternalPowerEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmExternalPowerEnabled, ((int)(resources.GetObject("lAlarmExternalPowerEnabled.IconPadding"))));
      this.lAlarmExternalPowerEnabled.Name = "lAlarmExternalPowerEnabled";
      // 
      // tsAlarmExternalPowerEnabled
      // 
      resources.ApplyResources(this.tsAlarmExternalPowerEnabled, "tsAlarmExternalPowerEnabled");
      this.epError.SetError(this.tsAlarmExternalPowerEnabled, resources.GetString("tsAlarmExternalPowerEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmExternalPowerEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmExternalPowerEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmExternalPowerEnabled, ((int)(resources.GetObject("tsAlarmExternalPowerEnabled.IconPadding"))));
      this.tsAlarmExternalPowerEnabled.Name = "tsAlarmExternalPowerEnabled";
      this.tsAlarmExternalPowerEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmExternalPowerEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmExternalPowerEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmExternalPowerEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmExternalPowerEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // epError
      // 
      this.epError.ContainerControl = this;
      resources.ApplyResources(this.epError, "epError");
      // 
      // lAlarmErrorEnabled
      // 
      resources.ApplyResources(this.lAlarmErrorEnabled, "lAlarmErrorEnabled");
      this.epError.SetError(this.lAlarmErrorEnabled, resources.GetString("lAlarmErrorEnabled.Error"));
      this.epError.SetIconAlignment(this.lAlarmErrorEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmErrorEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmErrorEnabled, ((int)(resources.GetObject("lAlarmErrorEnabled.IconPadding"))));
      this.lAlarmErrorEnabled.Name = "lAlarmErrorEnabled";
      // 
      // tsAlarmErrorEnabled
      // 
      resources.ApplyResources(this.tsAlarmErrorEnabled, "tsAlarmErrorEnabled");
      this.epError.SetError(this.tsAlarmErrorEnabled, resources.GetString("tsAlarmErrorEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmErrorEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmErrorEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmErrorEnabled, ((int)(resources.GetObject("tsAlarmErrorEnabled.IconPadding"))));
      this.tsAlarmErrorEnabled.Name = "tsAlarmErrorEnabled";
      this.tsAlarmErrorEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmErrorEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmErrorEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmErrorEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmErrorEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // lAlarmNanEnabled
      // 
      resources.ApplyResources(this.lAlarmNanEnabled, "lAlarmNanEnabled");
      this.epError.SetError(this.lAlarmNanEnabled, resources.GetString("lAlarmNanEnabled.Error"));
      this.epError.SetIconAlignment(this.lAlarmNanEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmNanEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmNanEnabled, ((int)(resources.GetObject("lAlarmNanEnabled.IconPadding"))));
      this.lAlarmNanEnabled.Name = "lAlarmNanEnabled";
      // 
      // tsAlarmNanEnabled
      // 
      resources.ApplyResources(this.tsAlarmNanEnabled, "tsAlarmNanEnabled");
      this.epError.SetError(this.tsAlarmNanEnabled, resources.GetString("tsAlarmNanEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmNanEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmNanEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmNanEnabled, ((int)(resources.GetObject("tsAlarmNanEnabled.IconPadding"))));
      this.tsAlarmNanEnabled.Name = "tsAlarmNanEnabled";
      this.tsAlarmNanEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmNanEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmNanEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmNanEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmNanEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tcBattery
      // 
      resources.ApplyResources(this.tcBattery, "tcBattery");
      this.tcBattery.Controls.Add(this.tpBatteryLORA);
      this.tcBattery.Controls.Add(this.tpBatteryZED);
      this.epError.SetError(this.tcBattery, resources.GetString("tcBattery.Error"));
      this.epError.SetIconAlignment(this.tcBattery, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcBattery.IconAlignment"))));
      this.epError.SetIconPadding(this.tcBattery, ((int)(resources.GetObject("tcBattery.IconPadding"))));
      this.tcBattery.Name = "tcBattery";
      this.tcBattery.SelectedIndex = 0;
      // 
      // tpBatteryLORA
      // 
      resources.ApplyResources(this.tpBatteryLORA, "tpBatteryLORA");
      this.tpBatteryLORA.Controls.Add(this.ucBatteryLimitsLORA);
      this.epError.SetError(this.tpBatteryLORA, resources.GetString("tpBatteryLORA.Error"));
      this.epError.SetIconAlignment(this.tpBatteryLORA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpBatteryLORA.IconAlignment"))));
      this.epError.SetIconPadding(this.tpBatteryLORA, ((int)(resources.GetObject("tpBatteryLORA.IconPadding"))));
      this.tpBatteryLORA.Name = "tpBatteryLORA";
      this.tpBatteryLORA.UseVisualStyleBackColor = true;
      // 
      // ucBatteryLimitsLORA
      // 
      resources.ApplyResources(this.ucBatteryLimitsLORA, "ucBatteryLimitsLORA");
      this.epError.SetError(this.ucBatteryLimitsLORA, resources.GetString("ucBatteryLimitsLORA.Error"));
      this.epError.SetIconAlignment(this.ucBatteryLimitsLORA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucBatteryLimitsLORA.IconAlignment"))));
      this.epError.SetIconPadding(this.ucBatteryLimitsLORA, ((int)(resources.GetObject("ucBatteryLimitsLORA.IconPadding"))));
      this.ucBatteryLimitsLORA.Name = "ucBatteryLimitsLORA";
      // 
      // tpBatteryZED
      // 
      resources.ApplyResources(this.tpBatteryZED, "tpBatteryZED");
      this.tpBatteryZED.Controls.Add(this.ucBatteryLimitsZED);
      this.epError.SetError(this.tpBatteryZED, resources.GetString("tpBatteryZED.Error"));
      this.epError.SetIconAlignment(this.tpBatteryZED, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpBatteryZED.IconAlignment"))));
      this.epError.SetIconPadding(this.tpBatteryZED, ((int)(resources.GetObject("tpBatteryZED.IconPadding"))));
      this.tpBatteryZED.Name = "tpBatteryZED";
      this.tpBatteryZED.UseVisualStyleBackColor = true;
      // 
      // ucBatteryLimitsZED
      // 
      resources.ApplyResources(this.ucBatteryLimitsZED, "ucBatteryLimitsZED");
      this.epError.SetError(this.ucBatteryLimitsZED, resources.GetString("ucBatteryLimitsZED.Error"));
      this.epError.SetIconAlignment(this.ucBatteryLimitsZED, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ucBatteryLimitsZED.IconAlignment"))));
      this.epError.SetIconPadding(this.ucBatteryLimitsZED, ((int)(resources.GetObject("ucBatteryLimitsZED.IconPadding"))));
      this.ucBatteryLimitsZED.Name = "ucBatteryLimitsZED";
      // 
      // lAlarmDeltaPressureEnabled
      // 
      resources.ApplyResources(this.lAlarmDeltaPressureEnabled, "lAlarmDeltaPressureEnabled");
      this.epError.SetError(this.lAlarmDeltaPressureEnabled, resources.GetString("lAlarmDeltaPressureEnabled.Error"));
      this.epError.SetIconAlignment(this.lAlarmDeltaPressureEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarmDeltaPressureEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarmDeltaPressureEnabled, ((int)(resources.GetObject("lAlarmDeltaPressureEnabled.IconPadding"))));
      this.lAlarmDeltaPressureEnabled.Name = "lAlarmDeltaPressureEnabled";
      // 
      // tsAlarmDeltaPressureEnabled
      // 
      resources.ApplyResources(this.tsAlarmDeltaPressureEnabled, "tsAlarmDeltaPressureEnabled");
      this.epError.SetError(this.tsAlarmDeltaPressureEnabled, resources.GetString("tsAlarmDeltaPressureEnabled.Error"));
      this.epError.SetIconAlignment(this.tsAlarmDeltaPressureEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsAlarmDeltaPressureEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsAlarmDeltaPressureEnabled, ((int)(resources.GetObject("tsAlarmDeltaPressureEnabled.IconPadding"))));
      this.tsAlarmDeltaPressureEnabled.Name = "tsAlarmDeltaPressureEnabled";
      this.tsAlarmDeltaPressureEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmDeltaPressureEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsAlarmDeltaPressureEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsAlarmDeltaPressureEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsAlarmDeltaPressureEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // lAlarms
      // 
      resources.ApplyResources(this.lAlarms, "lAlarms");
      this.epError.SetError(this.lAlarms, resources.GetString("lAlarms.Error"));
      this.epError.SetIconAlignment(this.lAlarms, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAlarms.IconAlignment"))));
      this.epError.SetIconPadding(this.lAlarms, ((int)(resources.GetObject("lAlarms.IconPadding"))));
      this.lAlarms.Name = "lAlarms";
      // 
      // lTraces
      // 
      resources.ApplyResources(this.lTraces, "lTraces");
      this.epError.SetError(this.lTraces, resources.GetString("lTraces.Error"));
      this.epError.SetIconAlignment(this.lTraces, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lTraces.IconAlignment"))));
      this.epError.SetIconPadding(this.lTraces, ((int)(resources.GetObject("lTraces.IconPadding"))));
      this.lTraces.Name = "lTraces";
      // 
      // tsTraceDeltaPressureEnabled
      // 
      resources.ApplyResources(this.tsTraceDeltaPressureEnabled, "tsTraceDeltaPressureEnabled");
      this.epError.SetError(this.tsTraceDeltaPressureEnabled, resources.GetString("tsTraceDeltaPressureEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceDeltaPressureEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceDeltaPressureEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceDeltaPressureEnabled, ((int)(resources.GetObject("tsTraceDeltaPressureEnabled.IconPadding"))));
      this.tsTraceDeltaPressureEnabled.Name = "tsTraceDeltaPressureEnabled";
      this.tsTraceDeltaPressureEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceDeltaPressureEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceDeltaPressureEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceDeltaPressureEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceDeltaPressureEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsTraceErrorEnabled
      // 
      resources.ApplyResources(this.tsTraceErrorEnabled, "tsTraceErrorEnabled");
      this.epError.SetError(this.tsTraceErrorEnabled, resources.GetString("tsTraceErrorEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceErrorEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceErrorEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceErrorEnabled, ((int)(resources.GetObject("tsTraceErrorEnabled.IconPadding"))));
      this.tsTraceErrorEnabled.Name = "tsTraceErrorEnabled";
      this.tsTraceErrorEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceErrorEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceErrorEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceErrorEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceErrorEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsTraceNanEnabled
      // 
      resources.ApplyResources(this.tsTraceNanEnabled, "tsTraceNanEnabled");
      this.epError.SetError(this.tsTraceNanEnabled, resources.GetString("tsTraceNanEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceNanEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceNanEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceNanEnabled, ((int)(resources.GetObject("tsTraceNanEnabled.IconPadding"))));
      this.tsTraceNanEnabled.Name = "tsTraceNanEnabled";
      this.tsTraceNanEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceNanEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceNanEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceNanEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceNanEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsTraceExternalPowerEnabled
      // 
      resources.ApplyResources(this.tsTraceExternalPowerEnabled, "tsTraceExternalPowerEnabled");
      this.epError.SetError(this.tsTraceExternalPowerEnabled, resources.GetString("tsTraceExternalPowerEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceExternalPowerEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceExternalPowerEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceExternalPowerEnabled, ((int)(resources.GetObject("tsTraceExternalPowerEnabled.IconPadding"))));
      this.tsTraceExternalPowerEnabled.Name = "tsTraceExternalPowerEnabled";
      this.tsTraceExternalPowerEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceExternalPowerEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceExternalPowerEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceExternalPowerEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceExternalPowerEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsTraceBatteryEnabled
      // 
      resources.ApplyResources(this.tsTraceBatteryEnabled, "tsTraceBatteryEnabled");
      this.epError.SetError(this.tsTraceBatteryEnabled, resources.GetString("tsTraceBatteryEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceBatteryEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceBatteryEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceBatteryEnabled, ((int)(resources.GetObject("tsTraceBatteryEnabled.IconPadding"))));
      this.tsTraceBatteryEnabled.Name = "tsTraceBatteryEnabled";
      this.tsTraceBatteryEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceBatteryEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceBatteryEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceBatteryEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceBatteryEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsTraceGatewayTimeoutEnabled
      // 
      resources.ApplyResources(this.tsTraceGatewayTimeoutEnabled, "tsTraceGatewayTimeoutEnabled");
      this.epError.SetError(this.tsTraceGatewayTimeoutEnabled, resources.GetString("tsTraceGatewayTimeoutEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceGatewayTimeoutEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceGatewayTimeoutEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceGatewayTimeoutEnabled, ((int)(resources.GetObject("tsTraceGatewayTimeoutEnabled.IconPadding"))));
      this.tsTraceGatewayTimeoutEnabled.Name = "tsTraceGatewayTimeoutEnabled";
      this.tsTraceGatewayTimeoutEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceGatewayTimeoutEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceGatewayTimeoutEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceGatewayTimeoutEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceGatewayTimeoutEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsTraceNodeTimeoutEnabled
      // 
      resources.ApplyResources(this.tsTraceNodeTimeoutEnabled, "tsTraceNodeTimeoutEnabled");
      this.epError.SetError(this.tsTraceNodeTimeoutEnabled, resources.GetString("tsTraceNodeTimeoutEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceNodeTimeoutEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceNodeTimeoutEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceNodeTimeoutEnabled, ((int)(resources.GetObject("tsTraceNodeTimeoutEnabled.IconPadding"))));
      this.tsTraceNodeTimeoutEnabled.Name = "tsTraceNodeTimeoutEnabled";
      this.tsTraceNodeTimeoutEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceNodeTimeoutEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceNodeTimeoutEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceNodeTimeoutEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceNodeTimeoutEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsTraceHumidityEnabled
      // 
      resources.ApplyResources(this.tsTraceHumidityEnabled, "tsTraceHumidityEnabled");
      this.epError.SetError(this.tsTraceHumidityEnabled, resources.GetString("tsTraceHumidityEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceHumidityEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceHumidityEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceHumidityEnabled, ((int)(resources.GetObject("tsTraceHumidityEnabled.IconPadding"))));
      this.tsTraceHumidityEnabled.Name = "tsTraceHumidityEnabled";
      this.tsTraceHumidityEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceHumidityEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceHumidityEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceHumidityEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceHumidityEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsTraceTemperatureEnabled
      // 
      resources.ApplyResources(this.tsTraceTemperatureEnabled, "tsTraceTemperatureEnabled");
      this.epError.SetError(this.tsTraceTemperatureEnabled, resources.GetString("tsTraceTemperatureEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceTemperatureEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceTemperatureEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceTemperatureEnabled, ((int)(resources.GetObject("tsTraceTemperatureEnabled.IconPadding"))));
      this.tsTraceTemperatureEnabled.Name = "tsTraceTemperatureEnabled";
      this.tsTraceTemperatureEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceTemperatureEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceTemperatureEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceTemperatureEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceTemperatureEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsTraceEnabled
      // 
      resources.ApplyResources(this.tsTraceEnabled, "tsTraceEnabled");
      this.epError.SetError(this.tsTraceEnabled, resources.GetString("tsTraceEnabled.Error"));
      this.epError.SetIconAlignment(this.tsTraceEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsTraceEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsTraceEnabled, ((int)(resources.GetObject("tsTraceEnabled.IconPadding"))));
      this.tsTraceEnabled.Name = "tsTraceEnabled";
      this.tsTraceEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsTraceEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsTraceEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsTraceEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // lEvents
      // 
      resources.ApplyResources(this.lEvents, "lEvents");
      this.epError.SetError(this.lEvents, resources.GetString("lEvents.Error"));
      this.epError.SetIconAlignment(this.lEvents, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lEvents.IconAlignment"))));
      this.epError.SetIconPadding(this.lEvents, ((int)(resources.GetObject("lEvents.IconPadding"))));
      this.lEvents.Name = "lEvents";
      // 
      // tsEventDeltaPressureEnabled
      // 
      resources.ApplyResources(this.tsEventDeltaPressureEnabled, "tsEventDeltaPressureEnabled");
      this.epError.SetError(this.tsEventDeltaPressureEnabled, resources.GetString("tsEventDeltaPressureEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventDeltaPressureEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventDeltaPressureEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventDeltaPressureEnabled, ((int)(resources.GetObject("tsEventDeltaPressureEnabled.IconPadding"))));
      this.tsEventDeltaPressureEnabled.Name = "tsEventDeltaPressureEnabled";
      this.tsEventDeltaPressureEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventDeltaPressureEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventDeltaPressureEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventDeltaPressureEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventDeltaPressureEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsEventErrorEnabled
      // 
      resources.ApplyResources(this.tsEventErrorEnabled, "tsEventErrorEnabled");
      this.epError.SetError(this.tsEventErrorEnabled, resources.GetString("tsEventErrorEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventErrorEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventErrorEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventErrorEnabled, ((int)(resources.GetObject("tsEventErrorEnabled.IconPadding"))));
      this.tsEventErrorEnabled.Name = "tsEventErrorEnabled";
      this.tsEventErrorEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventErrorEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventErrorEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventErrorEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventErrorEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsEventNanEnabled
      // 
      resources.ApplyResources(this.tsEventNanEnabled, "tsEventNanEnabled");
      this.epError.SetError(this.tsEventNanEnabled, resources.GetString("tsEventNanEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventNanEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventNanEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventNanEnabled, ((int)(resources.GetObject("tsEventNanEnabled.IconPadding"))));
      this.tsEventNanEnabled.Name = "tsEventNanEnabled";
      this.tsEventNanEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventNanEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventNanEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventNanEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventNanEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsEventExternalPowerEnabled
      // 
      resources.ApplyResources(this.tsEventExternalPowerEnabled, "tsEventExternalPowerEnabled");
      this.epError.SetError(this.tsEventExternalPowerEnabled, resources.GetString("tsEventExternalPowerEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventExternalPowerEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventExternalPowerEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventExternalPowerEnabled, ((int)(resources.GetObject("tsEventExternalPowerEnabled.IconPadding"))));
      this.tsEventExternalPowerEnabled.Name = "tsEventExternalPowerEnabled";
      this.tsEventExternalPowerEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventExternalPowerEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventExternalPowerEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventExternalPowerEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventExternalPowerEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsEventBatteryEnabled
      // 
      resources.ApplyResources(this.tsEventBatteryEnabled, "tsEventBatteryEnabled");
      this.epError.SetError(this.tsEventBatteryEnabled, resources.GetString("tsEventBatteryEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventBatteryEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventBatteryEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventBatteryEnabled, ((int)(resources.GetObject("tsEventBatteryEnabled.IconPadding"))));
      this.tsEventBatteryEnabled.Name = "tsEventBatteryEnabled";
      this.tsEventBatteryEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventBatteryEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventBatteryEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventBatteryEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventBatteryEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsEventGatewayTimeoutEnabled
      // 
      resources.ApplyResources(this.tsEventGatewayTimeoutEnabled, "tsEventGatewayTimeoutEnabled");
      this.epError.SetError(this.tsEventGatewayTimeoutEnabled, resources.GetString("tsEventGatewayTimeoutEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventGatewayTimeoutEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventGatewayTimeoutEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventGatewayTimeoutEnabled, ((int)(resources.GetObject("tsEventGatewayTimeoutEnabled.IconPadding"))));
      this.tsEventGatewayTimeoutEnabled.Name = "tsEventGatewayTimeoutEnabled";
      this.tsEventGatewayTimeoutEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventGatewayTimeoutEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventGatewayTimeoutEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventGatewayTimeoutEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventGatewayTimeoutEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsEventNodeTimeoutEnabled
      // 
      resources.ApplyResources(this.tsEventNodeTimeoutEnabled, "tsEventNodeTimeoutEnabled");
      this.epError.SetError(this.tsEventNodeTimeoutEnabled, resources.GetString("tsEventNodeTimeoutEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventNodeTimeoutEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventNodeTimeoutEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventNodeTimeoutEnabled, ((int)(resources.GetObject("tsEventNodeTimeoutEnabled.IconPadding"))));
      this.tsEventNodeTimeoutEnabled.Name = "tsEventNodeTimeoutEnabled";
      this.tsEventNodeTimeoutEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventNodeTimeoutEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventNodeTimeoutEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventNodeTimeoutEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventNodeTimeoutEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsEventHumidityEnabled
      // 
      resources.ApplyResources(this.tsEventHumidityEnabled, "tsEventHumidityEnabled");
      this.epError.SetError(this.tsEventHumidityEnabled, resources.GetString("tsEventHumidityEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventHumidityEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventHumidityEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventHumidityEnabled, ((int)(resources.GetObject("tsEventHumidityEnabled.IconPadding"))));
      this.tsEventHumidityEnabled.Name = "tsEventHumidityEnabled";
      this.tsEventHumidityEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventHumidityEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventHumidityEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventHumidityEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventHumidityEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsEventTemperatureEnabled
      // 
      resources.ApplyResources(this.tsEventTemperatureEnabled, "tsEventTemperatureEnabled");
      this.epError.SetError(this.tsEventTemperatureEnabled, resources.GetString("tsEventTemperatureEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventTemperatureEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventTemperatureEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventTemperatureEnabled, ((int)(resources.GetObject("tsEventTemperatureEnabled.IconPadding"))));
      this.tsEventTemperatureEnabled.Name = "tsEventTemperatureEnabled";
      this.tsEventTemperatureEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventTemperatureEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventTemperatureEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventTemperatureEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventTemperatureEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // tsEventEnabled
      // 
      resources.ApplyResources(this.tsEventEnabled, "tsEventEnabled");
      this.epError.SetError(this.tsEventEnabled, resources.GetString("tsEventEnabled.Error"));
      this.epError.SetIconAlignment(this.tsEventEnabled, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tsEventEnabled.IconAlignment"))));
      this.epError.SetIconPadding(this.tsEventEnabled, ((int)(resources.GetObject("tsEventEnabled.IconPadding"))));
      this.tsEventEnabled.Name = "tsEventEnabled";
      this.tsEventEnabled.OffFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventEnabled.OffForeColor = System.Drawing.Color.White;
      this.tsEventEnabled.OnFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tsEventEnabled.OnForeColor = System.Drawing.Color.White;
      this.tsEventEnabled.Style = JCS.ToggleSwitch.ToggleSwitchStyle.Carbon;
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tsEventDeltaPressureEnabled);
      this.Controls.Add(this.tsEventErrorEnabled);
      this.Controls.Add(this.tsEventNanEnabled);
      this.Controls.Add(this.tsEventExternalPowerEnabled);
      this.Controls.Add(this.tsEventBatteryEnabled);
      this.Controls.Add(this.tsEventGatewayTimeoutEnabled);
      this.Controls.Add(this.tsEventNodeTimeoutEnabled);
      this.Controls.Add(this.tsEventHumidityEnabled);
      this.Controls.Add(this.tsEventTemperatureEnabled);
      this.Controls.Add(this.tsEventEnabled);
      this.Controls.Add(this.lEvents);
      this.Controls.Add(this.tsTraceDeltaPressureEnabled);
      this.Controls.Add(this.tsTraceErrorEnabled);
      this.Controls.Add(this.tsTraceNanEnabled);
      this.Controls.Add(this.tsTraceExternalPowerEnabled);
      this.Controls.Add(this.tsTraceBatteryEnabled);
      this.Controls.Add(this.tsTraceGatewayTimeoutEnabled);
      this.Controls.Add(this.tsTraceNodeTimeoutEnabled);
      this.Controls.Add(this.tsTraceHumidityEnabled);
      this.Controls.Add(this.tsTraceTemperatureEnabled);
      this.Controls.Add(this.tsTraceEnabled);
      this.Controls.Add(this.lTraces);
      this.Controls.Add(this.lAlarms);
      this.Controls.Add(this.lAlarmDeltaPressureEnabled);
      this.Controls.Add(this.tsAlarmDeltaPressureEnabled);
      this.Controls.Add(this.tcBattery);
      this.Controls.Add(this.lAlarmErrorEnabled);
      this.Controls.Add(this.tsAlarmErrorEnabled);
      this.Controls.Add(this.lAlarmNanEnabled);
      this.Controls.Add(this.tsAlarmNanEnabled);
      this.Controls.Add(this.lAlarmExternalPowerEnabled);
      this.Controls.Add(this.tsAlarmExternalPowerEnabled);
      this.Controls.Add(this.lAlarmBatteryEnabled);
      this.Controls.Add(this.tsAlarmBatteryEnabled);
      this.Controls.Add(this.nudAlarmGatewayTimeout);
      this.Controls.Add(this.lAlarmGatewayTimeout);
      this.Controls.Add(this.lAlarmGatewayTimeoutEnabled);
      this.Controls.Add(this.tsAlarmGatewayTimeoutEnabled);
      this.Controls.Add(this.nudAlarmNodeTimeout);
      this.Controls.Add(this.lAlarmNodeTimeout);
      this.Controls.Add(this.lAlarmNodeTimeoutEnabled);
      this.Controls.Add(this.tsAlarmNodeTimeoutEnabled);
      this.Controls.Add(this.lAlarmHumidityEnabled);
      this.Controls.Add(this.tsAlarmHumidityEnabled);
      this.Controls.Add(this.lAlarmTemperatureEnabled);
      this.Controls.Add(this.tsAlarmTemperatureEnabled);
      this.Controls.Add(this.lSystemMessageOffset);
      this.Controls.Add(this.dtpSystemMessageOffset);
      this.Controls.Add(this.nudSystemMessageInterval);
      this.Controls.Add(this.lAlarmStatusInterval);
      this.Controls.Add(this.nudMaxAlarmAge);
      this.Controls.Add(this.lAlarmsMaxAge);
      this.Controls.Add(this.cbAlarmLanguage);
      this.Controls.Add(this.lAlarmLanguage);
      this.Controls.Add(this.lEnabled);
      this.Controls.Add(this.tsAlarmEnabled);
      this.Controls.Add(this.tbName);
      this.Controls.Add(this.lName);
      this.epError.SetError(this, resources.GetString("$this.Error"));
      this.epError.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
      this.epError.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
      this.Name = "ucAlarmConfiguration";
      ((System.ComponentModel.ISupportInitialize)(this.nudMaxAlarmAge)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudSystemMessageInterval)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAlarmNodeTimeout)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAlarmGatewayTimeout)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
      this.tcBattery.ResumeLayout(false);
      this.tpBatteryLORA.ResumeLayout(false);
      this.tpBatteryZED.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

  }
}
