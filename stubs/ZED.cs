// Stand-in for the maker's ZED library (ZigBee end devices and the EAPL gateway; not available
// here): the node configuration kept in NODE.Data, in a byte layout of its own, and the editor of
// an EAPL gateway.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;

namespace ZED
{
    /// <summary>
    /// Limit values in a blob: int, hundredths, int.MinValue = not set (NaN)
    /// </summary>
    internal static class Hundredths
    {
        public static double Get(byte[] data, int offset)
        {
            int v = BitConverter.ToInt32(data, offset);
            return v == int.MinValue ? double.NaN : v / 100.0d;
        }

        public static void Put(byte[] data, int offset, double value)
        {
            BitConverter.GetBytes(double.IsNaN(value) ? int.MinValue : (int)Math.Round(value * 100.0d)).CopyTo(data, offset);
        }
    }

    /// <summary>
    /// ZED node configuration. Layout (36 bytes, little-endian): 0-3 Rate (uint, seconds), then
    /// the temperature limits (4-19) and the humidity limits (20-35), each Max, Min, HystMax,
    /// HystMin as int hundredths.
    /// </summary>
    public class ZED_CONFIGURATION
    {
        public const int SIZE = 36;

        public class LIMIT
        {
            public double Max = double.NaN, Min = double.NaN, HystMax = double.NaN, HystMin = double.NaN;
        }

        /// <summary>
        /// Seconds between two readings
        /// </summary>
        public uint Rate { get; set; } = 600;
        /// <summary>
        /// [0] temperature, [1] humidity
        /// </summary>
        public LIMIT[] Limits { get; } = { new LIMIT(), new LIMIT() };

        public ZED_CONFIGURATION()
        {
        }

        /// <summary>
        /// Decodes data; a blob shorter than SIZE gives the defaults
        /// </summary>
        public ZED_CONFIGURATION(byte[] data)
        {
            if (data == null || data.Length < SIZE) return;
            Rate = BitConverter.ToUInt32(data, 0);
            for (int i = 0; i < Limits.Length; i++)
            {
                int o = 4 + i * 16;
                Limits[i].Max = Hundredths.Get(data, o);
                Limits[i].Min = Hundredths.Get(data, o + 4);
                Limits[i].HystMax = Hundredths.Get(data, o + 8);
                Limits[i].HystMin = Hundredths.Get(data, o + 12);
            }
        }

        /// <summary>
        /// The encoded configuration
        /// </summary>
        public byte[] Data
        {
            get
            {
                byte[] data = new byte[SIZE];
                BitConverter.GetBytes(Rate).CopyTo(data, 0);
                for (int i = 0; i < Limits.Length; i++)
                {
                    int o = 4 + i * 16;
                    Hundredths.Put(data, o, Limits[i].Max);
                    Hundredths.Put(data, o + 4, Limits[i].Min);
                    Hundredths.Put(data, o + 8, Limits[i].HystMax);
                    Hundredths.Put(data, o + 12, Limits[i].HystMin);
                }
                return data;
            }
        }
    }

    /// <summary>
    /// Editor of an EAPL gateway: its name, where its commands go
    /// </summary>
    public class ucEAPL : UserControl
    {
        private readonly TextBox tbName = new TextBox { Location = new System.Drawing.Point(90, 3), Width = 200 };
        private readonly ErrorProvider epError = new ErrorProvider();
        private GATEWAY gateway;
        private string oldName;

        public ucEAPL()
        {
            Controls.Add(new Label { Text = "Name", AutoSize = true, Location = new System.Drawing.Point(3, 6) });
            Controls.Add(tbName);
            Size = new System.Drawing.Size(310, 30);
        }

        public void Set(GATEWAY g)
        {
            gateway = g;
            tbName.Text = oldName = g.Name ?? "";
        }

        /// <summary>
        /// The gateway as edited; null while the name is empty
        /// </summary>
        public GATEWAY Get()
        {
            string name = tbName.Text.Trim();
            epError.SetError(tbName, name.Length == 0 ? "The gateway needs a name" : "");
            if (name.Length == 0) return null;
            gateway.Name = name;
            return gateway;
        }

        /// <summary>
        /// What Get changed since Set
        /// </summary>
        public List<CHANGE> Changes
        {
            get
            {
                List<CHANGE> changes = new List<CHANGE>();
                if (gateway != null && gateway.Name != oldName) changes.Add(new CHANGE("Gateway " + oldName + " Name", oldName, gateway.Name));
                return changes;
            }
        }
    }
}
