using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using LoRaNode;
using TSLog21Data;
using ZED;

namespace TSLog21
{
    /// <summary>
    /// Configuration of one radio node: the reading rate and the alarm limits kept in its
    /// configuration block (LORANODE_CONFIGURATION for LoRa nodes, ZED_CONFIGURATION for ZED
    /// ones). OK writes the block back to Data and lists in Changes each field that changed, for
    /// the caller's traces.
    /// </summary>
    public partial class Node : Form
    {
        public class CHANGE
        {
            public string What;
            public string OldValue;
            public string NewValue;

            public CHANGE(string what, string oldValue, string newValue)
            {
                What = what;
                OldValue = oldValue;
                NewValue = newValue;
            }
        }

        private NODE.TYPE type;
        private string uid;
        private Database data;
        private ResourceManager locRM;

        /// <summary>
        /// The configuration block; the one passed in until OK or AddNodeIfNecessary change it.
        /// </summary>
        public byte[] Data { get; private set; }

        public List<CHANGE> Changes { get; private set; }

        public Node(NODE.TYPE type, string uid, int sensor, byte[] data, Database database)
        {
            InitializeComponent();

            this.type = type;
            this.uid = uid;
            this.data = database;
            Data = data;
            Changes = new List<CHANGE>();
            locRM = new ResourceManager("TSLog21.Strings", Assembly.GetExecutingAssembly());

            lVType.Text = type == NODE.TYPE.ZED ? "ZED" : "LORA";
            lVUId.Text = uid;
            lVSensor.Text = sensor.ToString();
            Text = "Node " + uid;

            if (type == NODE.TYPE.ZED)
            {
                ZED_CONFIGURATION c = new ZED_CONFIGURATION(Data);
                nudRate.Value = (decimal)c.Rate;
                // ZED limits are positional: temperature, then humidity.
                for (int i = 0; i < c.Limits.Length; i++)
                    dgvLimits.Rows.Add(ZedChannel(i), c.Limits[i].Min, c.Limits[i].Max, c.Limits[i].HystMin, c.Limits[i].HystMax);
            }
            else
            {
                LORANODE_CONFIGURATION c = new LORANODE_CONFIGURATION(Data);
                nudRate.Value = (decimal)c.Rate;
                foreach (LORANODE_CONFIGURATION.LIMIT l in c.Limits)
                    dgvLimits.Rows.Add(l.Type.ToString(), l.Min, l.Max, l.HystMin, l.HystMax);
            }
        }

        private static string ZedChannel(int i)
        {
            return i == 0 ? "TEMPERATURE" : i == 1 ? "HUMIDITY" : i.ToString();
        }

        /// <summary>
        /// For a LoRa node whose device already has sensors stored, takes their radio settings, so
        /// every sensor of one device keeps the same ones (as editing a node does). Used for each
        /// serial of a range, whose block comes from the one dialog shown.
        /// </summary>
        public void AddNodeIfNecessary()
        {
            if (type == NODE.TYPE.ZED) return;
            BindingList<NODE> nodes = data.NodesByUId(uid);
            if (nodes == null || nodes.Count == 0) return;
            LORANODE_CONFIGURATION c = new LORANODE_CONFIGURATION(Data);
            c.CopyRadioConfig(new LORANODE_CONFIGURATION(nodes[0].Data));
            Data = c.Data;
        }

        private void bOk_Click(object sender, System.EventArgs e)
        {
            epError.Clear();
            double[,] limits = new double[dgvLimits.Rows.Count, 4];
            for (int r = 0; r < dgvLimits.Rows.Count; r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    // A cell not edited still holds the value read from the block.
                    object cell = dgvLimits.Rows[r].Cells[c + 1].Value;
                    if (cell is double) limits[r, c] = (double)cell;
                    else if (cell == null || !double.TryParse(cell.ToString(), out limits[r, c]))
                    {
                        epError.SetError(dgvLimits, locRM.GetString("strNotValid"));
                        return;
                    }
                }
                if (limits[r, 0] > limits[r, 1])
                {
                    epError.SetError(dgvLimits, locRM.GetString("strMinOverMax"));
                    return;
                }
            }
            uint rate = (uint)nudRate.Value;
            if (rate == 0)
            {
                epError.SetError(nudRate, locRM.GetString("strRateNotValid"));
                return;
            }

            Changes = new List<CHANGE>();
            if (type == NODE.TYPE.ZED)
            {
                ZED_CONFIGURATION c = new ZED_CONFIGURATION(Data);
                c.Rate = Change("Rate", c.Rate, rate);
                for (int i = 0; i < c.Limits.Length; i++)
                {
                    string channel = ZedChannel(i);
                    c.Limits[i].Min = Change(channel + " min", c.Limits[i].Min, limits[i, 0]);
                    c.Limits[i].Max = Change(channel + " max", c.Limits[i].Max, limits[i, 1]);
                    c.Limits[i].HystMin = Change(channel + " hysteresis min", c.Limits[i].HystMin, limits[i, 2]);
                    c.Limits[i].HystMax = Change(channel + " hysteresis max", c.Limits[i].HystMax, limits[i, 3]);
                }
                Data = c.Data;
            }
            else
            {
                LORANODE_CONFIGURATION c = new LORANODE_CONFIGURATION(Data);
                c.Rate = Change("Rate", c.Rate, rate);
                int i = 0;
                foreach (LORANODE_CONFIGURATION.LIMIT l in c.Limits)
                {
                    string channel = l.Type.ToString();
                    l.Min = Change(channel + " min", l.Min, limits[i, 0]);
                    l.Max = Change(channel + " max", l.Max, limits[i, 1]);
                    l.HystMin = Change(channel + " hysteresis min", l.HystMin, limits[i, 2]);
                    l.HystMax = Change(channel + " hysteresis max", l.HystMax, limits[i, 3]);
                    i++;
                }
                Data = c.Data;
            }
            DialogResult = DialogResult.OK;
        }

        private T Change<T>(string what, T oldValue, T newValue)
        {
            if (!oldValue.Equals(newValue)) Changes.Add(new CHANGE(what, oldValue.ToString(), newValue.ToString()));
            return newValue;
        }
    }
}
