using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;
using System.ComponentModel;

namespace TSLog21 {
    public partial class Nodes : Form {
        Database data;
        public Nodes(Database data) {
            InitializeComponent();
            this.data = data;
        }

        void FillData() {
            BindingList<FRIDGE> Fridges = data.Fridges();
            lvNodes.BeginUpdate();
            lvNodes.Items.Clear();
            foreach(NODE N in data.Items(typeof(NODE))) {  // Fill ListView
                string sType = string.Empty;
                switch(N.Type) {
                    case NODE.TYPE.ZED: sType = "ZED"; break;
                    case NODE.TYPE.LORA: sType = "LORA"; break;
                }
                ListViewItem Lvi = new ListViewItem(sType);
                Lvi.Tag = N;
                bool Inconsistent = !N.IsValid(VERSION.Last());
                Lvi.SubItems.Add((Inconsistent) ? N.UId + "*" : N.UId);
                Lvi.SubItems.Add(N.Sensor.ToString());
                string Name = string.Empty;
                if(N.FId != -1) {
                    FRIDGE F = null;
                    foreach(FRIDGE f in Fridges) if(f.Id == N.FId) { F = f; break; }
                    if(F != null) Name = F.Name;
                }
                Lvi.SubItems.Add(Name);
                lvNodes.Items.Add(Lvi);
            }
            lvNodes.EndUpdate();
        }

        private void Nodes_Load(object sender, EventArgs e) {
            FillData();
        }

        private void lvNodes_DoubleClick(object sender, EventArgs e) {
            if(lvNodes.SelectedItems.Count != 1) return;
            NODE N = (NODE)lvNodes.SelectedItems[0].Tag;
            if(N == null) return;
            Node NdF = new Node(N.Type, N.UId, N.Sensor, N.Data, data);
            if(NdF.ShowDialog() != DialogResult.OK) return;
            List<Node.CHANGE> Changes = NdF.Changes;
            if(Changes.Count > 0) {
                N.Data = NdF.Data;
                N.Pending = DateTime.Now;
                data.Update(N);
            }
        }

        private void bOrphans_Click(object sender, EventArgs e) {

        }
    }
}
