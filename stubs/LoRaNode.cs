// Stand-in for the maker's LoRaNode library (LoRa nodes and gateways; not available here): the
// node and gateway configurations kept in NODE.Data and GATEWAY.Data, in byte layouts of their
// own, the editor of a LoRa gateway, and LoRaAPI for the gateway's network server, which cannot be
// had here.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using TSLog21Data;
using ZED;

namespace LoRaNode
{
    public class Channel
    {
        /// <summary>
        /// What a channel measures (DIFFERENTIAL_PRESSURE is the other name of DELTA_PRESSURE)
        /// </summary>
        public enum Type : byte { TEMPERATURE, HUMIDITY, DELTA_PRESSURE, DIFFERENTIAL_PRESSURE = DELTA_PRESSURE }
    }

    /// <summary>
    /// LoRa node (one sensor) configuration. Layout (46 bytes, little-endian): 0-3 Rate (uint,
    /// seconds: the radio part, shared by the sensors of a node), then SLOTS limit slots of 17
    /// bytes from 4: Channel.Type (0xFF = empty slot), Max, Min, HystMax, HystMin as int
    /// hundredths; 38-45 spare (zero).
    /// </summary>
    public class LORANODE_CONFIGURATION
    {
        public const int SIZE = 46, SLOTS = 2;
        private const byte EMPTY = 0xFF;

        public class LIMIT
        {
            public Channel.Type Type;
            public double Max = double.NaN, Min = double.NaN, HystMax = double.NaN, HystMin = double.NaN;
        }

        /// <summary>
        /// Seconds between two readings
        /// </summary>
        public uint Rate { get; set; } = 600;
        /// <summary>
        /// The limits of the sensor's channels, at most SLOTS
        /// </summary>
        public List<LIMIT> Limits { get; } = new List<LIMIT>();

        /// <summary>
        /// Defaults: a temperature and a humidity channel, no limits set
        /// </summary>
        public LORANODE_CONFIGURATION()
        {
            Limits.Add(new LIMIT { Type = Channel.Type.TEMPERATURE });
            Limits.Add(new LIMIT { Type = Channel.Type.HUMIDITY });
        }

        /// <summary>
        /// Decodes data; a blob shorter than SIZE gives the defaults
        /// </summary>
        public LORANODE_CONFIGURATION(byte[] data) : this()
        {
            if (data == null || data.Length < SIZE) return;
            Limits.Clear();
            Rate = BitConverter.ToUInt32(data, 0);
            for (int s = 0; s < SLOTS; s++)
            {
                int o = 4 + s * 17;
                if (data[o] == EMPTY) continue;
                Limits.Add(new LIMIT { Type = (Channel.Type)data[o], Max = Hundredths.Get(data, o + 1), Min = Hundredths.Get(data, o + 5), HystMax = Hundredths.Get(data, o + 9), HystMin = Hundredths.Get(data, o + 13) });
            }
        }

        /// <summary>
        /// The encoded configuration
        /// </summary>
        public byte[] Data
        {
            get
            {
                if (Limits.Count > SLOTS) throw new InvalidOperationException("A LoRa sensor has at most " + SLOTS + " channels");
                byte[] data = new byte[SIZE];
                BitConverter.GetBytes(Rate).CopyTo(data, 0);
                for (int s = 0; s < SLOTS; s++)
                {
                    int o = 4 + s * 17;
                    if (s >= Limits.Count) { data[o] = EMPTY; continue; }
                    data[o] = (byte)Limits[s].Type;
                    Hundredths.Put(data, o + 1, Limits[s].Max);
                    Hundredths.Put(data, o + 5, Limits[s].Min);
                    Hundredths.Put(data, o + 9, Limits[s].HystMax);
                    Hundredths.Put(data, o + 13, Limits[s].HystMin);
                }
                return data;
            }
        }

        /// <summary>
        /// Takes the radio part (Rate) of other, the configuration of another sensor of the node
        /// </summary>
        public void CopyRadioConfig(LORANODE_CONFIGURATION other)
        {
            Rate = other.Rate;
        }
    }

    /// <summary>
    /// LoRa gateway configuration. Layout: IPAddress, Password and FrequencyPlan, each one byte of
    /// length and that many bytes of UTF-8.
    /// </summary>
    public class LORAGW_CONFIGURATION
    {
        /// <summary>
        /// The frequency plans a gateway can use
        /// </summary>
        public static readonly string[] FrequencyPlans = { "EU868", "US915", "AU915", "AS923", "IN865", "KR920" };

        public string IPAddress { get; set; } = "";
        public string Password { get; set; } = "";
        public string FrequencyPlan { get; set; } = FrequencyPlans[0];

        public LORAGW_CONFIGURATION()
        {
        }

        /// <summary>
        /// Decodes data; null gives the defaults
        /// </summary>
        public LORAGW_CONFIGURATION(byte[] data)
        {
            if (data == null) return;
            int o = 0;
            IPAddress = Next(data, ref o);
            Password = Next(data, ref o);
            FrequencyPlan = Next(data, ref o);
        }

        private static string Next(byte[] data, ref int o)
        {
            string value = Encoding.UTF8.GetString(data, o + 1, data[o]);
            o += 1 + data[o];
            return value;
        }

        public byte[] Data
        {
            get
            {
                List<byte> data = new List<byte>();
                foreach (string value in new[] { IPAddress, Password, FrequencyPlan })
                {
                    byte[] text = Encoding.UTF8.GetBytes(value ?? "");
                    data.Add((byte)text.Length);
                    data.AddRange(text);
                }
                return data.ToArray();
            }
        }
    }

    /// <summary>
    /// The gateway's network server (organisation, network server, service and device profiles,
    /// application, devices) cannot be had here: each call completes at once and changes nothing.
    /// </summary>
    public class LoRaAPI
    {
        public LoRaAPI(string ipAddress, string password, string frequencyPlan = null)
        {
        }

        public Task setAdminPassword() { return Task.CompletedTask; }
        public Task getOrCreateOrganization() { return Task.CompletedTask; }
        public Task getOrCreateNetworkServer() { return Task.CompletedTask; }
        public Task ClearGatewayServiceList() { return Task.CompletedTask; }
        public Task getOrCreateServiceProfile() { return Task.CompletedTask; }
        public Task getOrCreateDeviceProfile() { return Task.CompletedTask; }
        public Task getOrCreateApplication() { return Task.CompletedTask; }
        public Task deleteDevice(string uid) { return Task.CompletedTask; }
    }

    /// <summary>
    /// Editor of a LoRa gateway: its name, and in its Data the address and password of its
    /// network server and its frequency plan
    /// </summary>
    public class ucLGW : UserControl
    {
        private readonly TextBox tbName = new TextBox(), tbIPAddress = new TextBox(), tbPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly ComboBox cbFrequencyPlan = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ErrorProvider epError = new ErrorProvider();
        private GATEWAY gateway;
        private string oldName;
        private LORAGW_CONFIGURATION oldConfiguration;

        public ucLGW()
        {
            cbFrequencyPlan.Items.AddRange(LORAGW_CONFIGURATION.FrequencyPlans);
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            string[] labels = { "Name", "IP address", "Password", "Frequency plan" };
            Control[] boxes = { tbName, tbIPAddress, tbPassword, cbFrequencyPlan };
            for (int i = 0; i < boxes.Length; i++)
            {
                table.Controls.Add(new Label { Text = labels[i], AutoSize = true, Anchor = AnchorStyles.Left });
                boxes[i].Dock = DockStyle.Fill;
                table.Controls.Add(boxes[i]);
            }
            Controls.Add(table);
        }

        /// <summary>
        /// Shows g (its Data decoded); db is not needed by this editor
        /// </summary>
        public void Set(GATEWAY g, Database db)
        {
            gateway = g;
            oldConfiguration = new LORAGW_CONFIGURATION(g.Data);
            tbName.Text = oldName = g.Name ?? "";
            tbIPAddress.Text = oldConfiguration.IPAddress;
            tbPassword.Text = oldConfiguration.Password;
            cbFrequencyPlan.SelectedItem = oldConfiguration.FrequencyPlan;
            if (cbFrequencyPlan.SelectedIndex < 0) cbFrequencyPlan.SelectedIndex = 0;
        }

        /// <summary>
        /// The gateway as edited; null while the name is empty or the address is not an IP address
        /// </summary>
        public GATEWAY Get()
        {
            string name = tbName.Text.Trim(), ip = tbIPAddress.Text.Trim();
            bool ipValid = System.Net.IPAddress.TryParse(ip, out _);
            epError.SetError(tbName, name.Length == 0 ? "The gateway needs a name" : "");
            epError.SetError(tbIPAddress, ipValid ? "" : "Not an IP address");
            if (name.Length == 0 || !ipValid) return null;
            gateway.Name = name;
            gateway.Data = new LORAGW_CONFIGURATION { IPAddress = ip, Password = tbPassword.Text, FrequencyPlan = (string)cbFrequencyPlan.SelectedItem }.Data;
            return gateway;
        }

        /// <summary>
        /// What Get changed since Set (a password is not written out)
        /// </summary>
        public List<CHANGE> Changes()
        {
            List<CHANGE> changes = new List<CHANGE>();
            if (gateway == null) return changes;
            LORAGW_CONFIGURATION c = new LORAGW_CONFIGURATION(gateway.Data);
            string what = "Gateway " + oldName + " ";
            if (gateway.Name != oldName) changes.Add(new CHANGE(what + "Name", oldName, gateway.Name));
            if (c.IPAddress != oldConfiguration.IPAddress) changes.Add(new CHANGE(what + "IP address", oldConfiguration.IPAddress, c.IPAddress));
            if (c.Password != oldConfiguration.Password) changes.Add(new CHANGE(what + "Password", "***", "***"));
            if (c.FrequencyPlan != oldConfiguration.FrequencyPlan) changes.Add(new CHANGE(what + "Frequency plan", oldConfiguration.FrequencyPlan, c.FrequencyPlan));
            return changes;
        }
    }
}
