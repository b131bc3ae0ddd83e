using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace TSLog21Data
{
    /// <summary>
    /// A settings row: Data holds a CONFIGURATION_SETTINGS_* object, Level the id of the user or
    /// workstation it belongs to (0 for the application).
    /// </summary>
    public class CONFIGURATION : ITEM
    {
        public enum TYPE
        {
            TSLOG21 = 0, application = TSLOG21,
            TSLOG21_WORKSTATION = 1, WORKSTATION = TSLOG21_WORKSTATION, application_for_workstation = TSLOG21_WORKSTATION,
            USER = 2,
            ALARM = 3, Alarm = ALARM,
            ALARM_SENDER_EMAIL = 4,
            ALARM_SENDER_SMS_SKEBBY = 5
        }

        // The type of each settings class, by its XML root.
        static readonly Dictionary<string, TYPE> types = new Dictionary<string, TYPE>
        {
            { "CONFIGURATION_SETTINGS_TSLOG21", TYPE.TSLOG21 },
            { "CONFIGURATION_SETTINGS_WORKSTATION", TYPE.TSLOG21_WORKSTATION },
            { "CONFIGURATION_SETTINGS_USER", TYPE.USER },
            { "CONFIGURATION_SETTINGS_ALARM", TYPE.ALARM },
            { "CONFIGURATION_SETTINGS_ALARM_EMAIL", TYPE.ALARM_SENDER_EMAIL },
            { "CONFIGURATION_SETTINGS_ALARM_SMS_SKEBBY", TYPE.ALARM_SENDER_SMS_SKEBBY }
        };

        TYPE? type;

        public CONFIGURATION()
        {
            When = DateTime.Now;
        }

        public CONFIGURATION(TYPE type) : this()
        {
            this.type = type;
        }

        public CONFIGURATION(TYPE type, int level) : this(type)
        {
            Level = level;
        }

        /// <summary>
        /// The type given, else the one of the settings in Data.
        /// </summary>
        public TYPE Type
        {
            get { return type ?? TypeOf(Data); }
            set { type = value; }
        }

        public int Level { get; set; }
        public DateTime When { get; set; }
        public byte[] Data { get; set; }

        static TYPE TypeOf(byte[] data)
        {
            if (data == null) return TYPE.TSLOG21;
            try
            {
                using (XmlReader r = XmlReader.Create(new MemoryStream(data)))
                {
                    TYPE t;
                    if (r.MoveToContent() == XmlNodeType.Element && types.TryGetValue(r.LocalName, out t)) return t;
                }
            }
            catch (XmlException)
            {
            }
            return TYPE.TSLOG21;
        }
    }
}
