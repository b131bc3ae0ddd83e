using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace TSLog21Data
{
    /// <summary>
    /// Alarm module settings (CONFIGURATION.TYPE.ALARM): what is sent as alarm, event and trace,
    /// the system message timing, the node/gateway timeouts and the battery limits.
    /// </summary>
    public class CONFIGURATION_SETTINGS_ALARM : CONFIGURATION_SETTINGS
    {
        // Indices into Enables
        public const int ALARM = 0;
        /// <summary>
        /// Enables holds one ENABLES per index; Changes labels them Alarm, Event, Trace in this
        /// order.
        /// </summary>
        public const int EVENT = 1;
        public const int TRACE = 2;

        public class ENABLES
        {
            /// <summary>
            /// Public fields, so XmlSerializer writes them and Changes finds them by reflection; a
            /// new field joins both with no other edit.
            /// </summary>
            public bool enabled = true, temperature = true, humidity = true, delta_pressure = true, value_nan = true,
                error = true, battery = true, external_power = true, node_timeout = true, gateway_timeout = true;
        }

        public class BATTERY_VALUES
        {
            public double Empty = 2.5;
            public double Low = 2.7;
            public double Full = 3.0;
        }

        /// <summary>
        /// Defaults come from the property initializers; Load and XmlSerializer construct through
        /// here.
        /// </summary>
        public CONFIGURATION_SETTINGS_ALARM()
        {
        }

        public CONFIGURATION_SETTINGS_ALARM(DateTime when)
        {
            // Initializers run before any constructor body, so the defaults hold here too.
            this.when = when;
        }

        public static CONFIGURATION_SETTINGS_ALARM C4D(CONFIGURATION c)
        {
            // Null only for a null row; otherwise Load gives the defaults when Data is null or
            // unreadable.
            return c == null ? null : C4D(c.When, c.Data);
        }

        public static CONFIGURATION_SETTINGS_ALARM C4D(DateTime when, byte[] data)
        {
            return Load<CONFIGURATION_SETTINGS_ALARM>(when, data);
        }

        public string System_name { get; set; } = "";
        public string Alarm_language { get; set; } = "ENGLISH";
        [XmlIgnore] public TimeSpan Alarm_max_age { get; set; } = TimeSpan.FromHours(24);
        [XmlIgnore] public TimeSpan Alarm_system_Interval { get; set; } = TimeSpan.FromHours(24);
        /// <summary>
        /// The date part is written too, but Changes compares only the time of day; the default is
        /// 08:00 of the day the object is made.
        /// </summary>
        public DateTime Alarm_system_Offset { get; set; } = DateTime.Today.AddHours(8);
        [XmlIgnore] public TimeSpan Alarm_node_timeout { get; set; } = TimeSpan.FromHours(1);
        [XmlIgnore] public TimeSpan Alarm_gateway_timeout { get; set; } = TimeSpan.FromHours(1);
        /// <summary>
        /// Changes reads items 0 to 2 on both sides, so each needs at least three.
        /// </summary>
        public ENABLES[] Enables { get; set; } = { new ENABLES(), new ENABLES(), new ENABLES() };
        public BATTERY_VALUES Battery_values_ZED { get; set; } = new BATTERY_VALUES();
        public BATTERY_VALUES Battery_values_LORA { get; set; } = new BATTERY_VALUES();

        // XmlSerializer writes no TimeSpan value: the four durations are stored as ticks.
        [XmlElement("Alarm_max_age")] public long Alarm_max_age_ticks { get { return Alarm_max_age.Ticks; } set { Alarm_max_age = new TimeSpan(value); } }
        /// <summary>
        /// The element keeps the property's name; a 1-hour timeout is written as 36000000000.
        /// </summary>
        [XmlElement("Alarm_system_Interval")] public long Alarm_system_Interval_ticks { get { return Alarm_system_Interval.Ticks; } set { Alarm_system_Interval = new TimeSpan(value); } }
        [XmlElement("Alarm_node_timeout")] public long Alarm_node_timeout_ticks { get { return Alarm_node_timeout.Ticks; } set { Alarm_node_timeout = new TimeSpan(value); } }
        [XmlElement("Alarm_gateway_timeout")] public long Alarm_gateway_timeout_ticks { get { return Alarm_gateway_timeout.Ticks; } set { Alarm_gateway_timeout = new TimeSpan(value); } }

        /// <summary>
        /// What differs from old, each value as text; the system message offset by its time of day.
        /// </summary>
        public List<CHANGE> Changes(CONFIGURATION_SETTINGS_ALARM old)
        {
            // old must not be null; labels are fixed English captions, not resource texts.
            List<CHANGE> changes = new List<CHANGE>();
            Change(changes, "System name", old.System_name, System_name);
            Change(changes, "Language", old.Alarm_language, Alarm_language);
            Change(changes, "Max alarm age", old.Alarm_max_age, Alarm_max_age);
            Change(changes, "System message interval", old.Alarm_system_Interval, Alarm_system_Interval);
            Change(changes, "System message offset", old.Alarm_system_Offset.TimeOfDay, Alarm_system_Offset.TimeOfDay);
            Change(changes, "Node timeout", old.Alarm_node_timeout, Alarm_node_timeout);
            Change(changes, "Gateway timeout", old.Alarm_gateway_timeout, Alarm_gateway_timeout);
            string[] names = { "Alarm", "Event", "Trace" };
            for (int i = 0; i < names.Length; i++)
                foreach (FieldInfo f in typeof(ENABLES).GetFields())
                    Change(changes, names[i] + " " + f.Name, f.GetValue(old.Enables[i]), f.GetValue(Enables[i]));
            foreach (FieldInfo f in typeof(BATTERY_VALUES).GetFields())
            {
                Change(changes, "ZED battery " + f.Name, f.GetValue(old.Battery_values_ZED), f.GetValue(Battery_values_ZED));
                Change(changes, "LORA battery " + f.Name, f.GetValue(old.Battery_values_LORA), f.GetValue(Battery_values_LORA));
            }
            return changes;
        }

        private static void Change(List<CHANGE> changes, string what, object before, object after)
        {
            // The static Equals compares boxed values by value and treats two nulls as equal; a
            // 24-hour span shows as 1.00:00:00.
            if (!Equals(before, after)) changes.Add(new CHANGE(what, before?.ToString(), after?.ToString()));
        }
    }
}
