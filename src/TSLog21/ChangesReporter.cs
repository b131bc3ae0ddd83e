using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace TSLog21
{
    /// <summary>
    /// Takes a snapshot of an object's public fields and properties, so that after an editor has
    /// changed the same object in place the fields that differ can be listed, one trace each.
    /// </summary>
    public class ChangesReporter
    {
        public class CHANGE
        {
            public object Before;
            public object After;

            public CHANGE(object before, object after)
            {
                Before = before;
                After = after;
            }
        }

        private Dictionary<string, object> snapshot;

        public ChangesReporter(object o)
        {
            snapshot = Values(o);
        }

        /// <summary>
        /// Changes by field name. Arrays (a signature image) compare by content.
        /// </summary>
        public Dictionary<string, CHANGE> GetChanges(object o)
        {
            Dictionary<string, CHANGE> changes = new Dictionary<string, CHANGE>();
            foreach (KeyValuePair<string, object> v in Values(o))
            {
                object before;
                snapshot.TryGetValue(v.Key, out before);
                if (!StructuralComparisons.StructuralEqualityComparer.Equals(before, v.Value))
                    changes.Add(v.Key, new CHANGE(before, v.Value));
            }
            return changes;
        }

        private static Dictionary<string, object> Values(object o)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            if (o == null) return values;
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                values[f.Name] = Copy(f.GetValue(o));
            foreach (PropertyInfo p in o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
                values[p.Name] = Copy(p.GetValue(o, null));
            }
            return values;
        }

        // An array is copied, so an editor that writes into the same array is still seen.
        private static object Copy(object value)
        {
            return value is System.Array ? ((System.Array)value).Clone() : value;
        }
    }
}
