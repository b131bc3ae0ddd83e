using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace TSLog21Data
{
    /// <summary>
    /// Settings kept in CONFIGURATION.Data, XML-serialized (public read/write properties).
    /// A subclass has a public parameterless constructor setting the defaults, a constructor
    /// (DateTime when), and C4D ("configuration for data") returning Load&lt;itself&gt;(when, data).
    /// </summary>
    public abstract class CONFIGURATION_SETTINGS : ICloneable
    {
        protected DateTime when;
        byte[] loaded;

        protected CONFIGURATION_SETTINGS()
        {
        }

        protected CONFIGURATION_SETTINGS(DateTime when)
        {
            this.when = when;
        }

        /// <summary>
        /// The settings as stored.
        /// </summary>
        [XmlIgnore]
        public byte[] Data
        {
            get
            {
                using (MemoryStream s = new MemoryStream())
                {
                    new XmlSerializer(GetType()).Serialize(s, this);
                    return s.ToArray();
                }
            }
        }

        /// <summary>
        /// The settings in data; the defaults when data is null or unreadable.
        /// </summary>
        protected static T Load<T>(DateTime when, byte[] data) where T : CONFIGURATION_SETTINGS, new()
        {
            T s = null;
            if (data != null)
            {
                try
                {
                    s = (T)new XmlSerializer(typeof(T)).Deserialize(new MemoryStream(data));
                }
                catch (InvalidOperationException)
                {
                }
            }
            if (s == null) s = new T();
            s.when = when;
            s.loaded = data;
            return s;
        }

        /// <summary>
        /// What differs from the settings as loaded (or from the defaults when made new).
        /// </summary>
        public List<CHANGE> Changes()
        {
            CONFIGURATION_SETTINGS before = (CONFIGURATION_SETTINGS)Activator.CreateInstance(GetType());
            if (loaded != null)
            {
                try
                {
                    before = (CONFIGURATION_SETTINGS)new XmlSerializer(GetType()).Deserialize(new MemoryStream(loaded));
                }
                catch (InvalidOperationException)
                {
                }
            }
            return Changes(before, this);
        }

        /// <summary>
        /// One CHANGE a public read/write property whose value differs.
        /// </summary>
        protected static List<CHANGE> Changes(object before, object after)
        {
            List<CHANGE> changes = new List<CHANGE>();
            foreach (PropertyInfo p in after.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                string b = Text(p.GetValue(before)), a = Text(p.GetValue(after));
                if (b != a) changes.Add(new CHANGE(p.Name, b, a));
            }
            return changes;
        }

        /// <summary>
        /// A value as text; an object as its public properties, an array as its items.
        /// </summary>
        protected static string Text(object v)
        {
            if (v == null || v is string || v.GetType().IsPrimitive || v is Enum || v is DateTime || v is TimeSpan) return Database.Text(v is Enum ? v.ToString() : v);
            if (v is Array) return "[" + string.Join("; ", ((Array)v).Cast<object>().Select(Text)) + "]";
            IEnumerable<string> members = v.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0).Select(p => p.Name + "=" + Text(p.GetValue(v)))
                .Concat(v.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.Name + "=" + Text(f.GetValue(v))));
            return "{" + string.Join(", ", members) + "}";
        }

        /// <summary>
        /// A deep copy.
        /// </summary>
        public object Clone()
        {
            CONFIGURATION_SETTINGS c = (CONFIGURATION_SETTINGS)new XmlSerializer(GetType()).Deserialize(new MemoryStream(Data));
            c.when = when;
            c.loaded = loaded;
            return c;
        }

        public override string ToString()
        {
            return GetType().Name + " " + when.ToString();
        }
    }
}
