/*
 * A dialog for choosing a limit profile for temperature, humidity, delta pressure and MKT
 * activation energy. The constructor turns each fridge's node configuration into a PROFILE and
 * removes duplicates by their formatted limit values. It binds the distinct profiles to the list
 * box, and picking one loads its values into the four editor controls. A quantity's checkbox and
 * group appear only when at least one fridge reports that quantity. The Use button validates each
 * active editor before closing with OK, and the caller then reads the chosen profile through Get.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using TSLog21Data;

namespace AlreDex
{
    public class SelectProfile : Form
    {
        /// <summary>
        /// Passed to every editor's Set call so the editors can load localized text.
        /// </summary>
        ResourceManager locRM = null;
        /// <summary>
        /// Source of the NODE looked up by each fridge's Id in the constructor.
        /// </summary>
        Database data = null;
        BindingList<FRIDGE> fridges = null;

        /// <summary>
        /// Builds the de-duplication key: six limit values, each converted through its unit and
        /// joined with '|'. Hysteresis, Rate and Name are not part of the key. Two fridges that
        /// differ only in those fields produce one list entry, and the first one seen is kept. A
        /// null profile gives an empty key.
        /// </summary>
        private string ProfileString (PROFILE profile)
        {
            if (profile == null)
                return String.Empty;

            string text = String.Empty;

            text += UNIT.TEMPERATURE.GetValue(profile.AbsoluteMax) + "|";
            text += UNIT.TEMPERATURE.GetValue(profile.AbsoluteMin) + "|";
            text += UNIT.HUMIDITY.GetValue(profile.HMax) + "|";
            text += UNIT.HUMIDITY.GetValue(profile.HMin) + "|";
            text += UNIT.DELTA_PRESSURE.GetValue(profile.PMax) + "|";
            text += UNIT.DELTA_PRESSURE.GetValue(profile.PMin);

            return text;
        }

        /// <summary>
        /// Decodes node.Data according to node.Type and copies its limits into a new PROFILE. Max
        /// and AbsoluteMax get the same value, and so do Min and AbsoluteMin. Fields the node type
        /// does not supply keep the defaults of new PROFILE. Any node type other than the two
        /// handled returns null.
        /// </summary>
        private PROFILE GetProfile (NODE node)
        {
            if (node == null)
                return null;

            PROFILE profile = new PROFILE();

            profile.Name = node.ToString();
            switch (node.Type)
            {
                case NODE.TYPE.ZED:
                    // ZED data is read by position: Limits[0] is taken as temperature and
                    // Limits[1] as humidity, so pressure stays at its default.
                    ZED.ZED_CONFIGURATION cfg_zed = new ZED.ZED_CONFIGURATION(node.Data);
                    profile.Rate = (int)(cfg_zed.Rate);
                    profile.AbsoluteMax = profile.Max = cfg_zed.Limits[0].Max;
                    profile.AbsoluteMin = profile.Min = cfg_zed.Limits[0].Min;
                    profile.MaxHyst = cfg_zed.Limits[0].HystMax;
                    profile.MinHyst = cfg_zed.Limits[0].HystMin;
                    profile.HMax = cfg_zed.Limits[1].Max;
                    profile.HMin = cfg_zed.Limits[1].Min;
                    profile.HMaxHyst = cfg_zed.Limits[1].HystMax;
                    profile.HMinHyst = cfg_zed.Limits[1].HystMin;
                    break;
                case NODE.TYPE.LORANODE:
                    LoRaNode.LORANODE_CONFIGURATION cfg_lora = new LoRaNode.LORANODE_CONFIGURATION(node.Data);
                    profile.Rate = (int)(cfg_lora.Rate);
                    // LoRa limits are matched by channel type rather than position. If two limits
                    // share a type, the later one overwrites the earlier.
                    foreach (LoRaNode.LORANODE_CONFIGURATION.LIMIT limit in cfg_lora.Limits)
                    {
                        if (limit.Type == LoRaNode.Channel.Type.TEMPERATURE)
                        {
                            profile.AbsoluteMax = profile.Max = limit.Max;
                            profile.AbsoluteMin = profile.Min = limit.Min;
                            profile.MaxHyst = limit.HystMax;
                            profile.MinHyst = limit.HystMin;
                        }
                        if (limit.Type == LoRaNode.Channel.Type.HUMIDITY)
                        {
                            profile.HMax = limit.Max;
                            profile.HMin = limit.Min;
                            profile.HMaxHyst = limit.HystMax;
                            profile.HMinHyst = limit.HystMin;
                        }
                        if (limit.Type == LoRaNode.Channel.Type.DELTA_PRESSURE)
                        {
                            profile.PMax = limit.Max;
                            profile.PMin = limit.Min;
                            profile.PMaxHyst = limit.HystMax;
                            profile.PMinHyst = limit.HystMin;
                        }
                    }
                    break;
                default:
                    return null;
            }
            return profile;
        }

        /// <summary>
        /// Set while DataSource is assigned so that the SelectedIndexChanged events raised by
        /// binding do not push partly bound items into the editors.
        /// </summary>
        bool binding = false;

        /// <summary>
        /// A non-null profile preloads the editors and ticks each checkbox only where its value is
        /// not NaN. This mirrors Get, which writes NaN for unticked quantities. With a null profile
        /// the editors get PROFILE defaults and the checkboxes keep the designer's Checked = true.
        /// </summary>
        public SelectProfile(ResourceManager locRM, Database data, BindingList<FRIDGE> fridges, PROFILE profile)
        {
            InitializeComponent();

            this.locRM = locRM;
            this.data = data;
            this.fridges = fridges;

            if (profile != null)
            {
                ucProfileLimitT.Set(locRM, profile);
                ucProfileLimitH.Set(locRM, profile);
                ucProfileLimitP.Set(locRM, profile);
                ucMKTActivationEnergy1.Set(locRM, profile);

                cbTemperature.Checked = !double.IsNaN(profile.AbsoluteMax);
                cbHumidity.Checked = !double.IsNaN(profile.HMax);
                cbDeltaPressure.Checked = !double.IsNaN(profile.PMax);
                cbMKT.Checked = !double.IsNaN(profile.ActivationEnergy);
            }
            else
            {
                PROFILE defaults = new PROFILE();
                ucProfileLimitT.Set(locRM, defaults);
                ucProfileLimitH.Set(locRM, defaults);
                ucProfileLimitP.Set(locRM, defaults);
                ucMKTActivationEnergy1.Set(locRM, defaults);
            }

            // Keyed by ProfileString, so fridges with equal limit values add only one entry.
            Dictionary<string, PROFILE> profiles = new Dictionary<string, PROFILE>();
            foreach (FRIDGE fridge in fridges)
            {
                // These calls run before the node lookup, so a fridge without a node still reveals
                // its quantities. Visibility only accumulates: once any fridge shows a section, it
                // stays shown.
                TemperatureVisible(fridge.Temperature);
                HumidityVisible(fridge.Humidity);
                DeltapressureVisible(fridge.DeltaPressure);

                NODE node = data.Node (fridge.Id);
                if (node == null)
                    continue;

                PROFILE current = GetProfile(node);
                string name = ProfileString(current);
                if (!profiles.ContainsKey (name))
                    profiles.Add(name, current);
            }
            if (profiles != null && profiles.Count > 0)
            {
                binding = true;
                // A BindingSource over the dictionary yields KeyValuePair items. The list shows
                // each Value and uses the string key as its value.
                lbProfiles.DataSource = new BindingSource(profiles, null);
                lbProfiles.DisplayMember = "Value";
                lbProfiles.ValueMember = "Key";
                binding = false;
                // With no preset profile the first entry is chosen. The handler is then called
                // directly because the index may already be 0 after binding, and an unchanged
                // index raises no event.
                if (profile == null && profiles.Count > 0)
                {
                    lbProfiles.SelectedIndex = 0;
                    lbProfiles_SelectedIndexChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Shows and enables the temperature checkbox together with the MKT checkbox and group.
        /// Enabling matters because Get and bOk_Click ignore disabled checkboxes even when they are
        /// checked.
        /// </summary>
        private void TemperatureVisible(bool visible)
        {
            if (visible && !cbTemperature.Visible)
            {
                cbTemperature.Enabled = cbTemperature.Visible = cbMKT.Enabled = cbMKT.Visible = true;
                gbTemperature.Visible = true;
                gbMKT.Visible = true;
            }
        }

        private void HumidityVisible(bool visible)
        {
            if (visible && !cbHumidity.Visible)
            {
                cbHumidity.Enabled = cbHumidity.Visible = true;
                gbHumidity.Visible = true;
            }
        }

        private void DeltapressureVisible(bool visible)
        {
            if (visible && !cbDeltaPressure.Visible)
            {
                cbDeltaPressure.Enabled = cbDeltaPressure.Visible = true;
                gbDeltaPressure.Visible = true;
            }
        }

        /// <summary>
        /// Copies the selected pair's profile into all four editors, replacing whatever the user
        /// had typed.
        /// </summary>
        private void lbProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (binding)
                return;

            PROFILE profile = ((KeyValuePair<string, PROFILE>)lbProfiles.SelectedItem).Value;

            ucProfileLimitT.Set(locRM, profile);
            ucProfileLimitH.Set(locRM, profile);
            ucProfileLimitP.Set(locRM, profile);
            ucMKTActivationEnergy1.Set(locRM, profile);
        }

        /// <summary>
        /// Each checkbox handler enables or disables its editor so that unticked sections cannot be
        /// edited.
        /// </summary>
        private void cbTemperature_CheckedChanged(object sender, EventArgs e)
        {
            ucProfileLimitT.Enabled = cbTemperature.Checked;
        }

        private void cbHumidity_CheckedChanged(object sender, EventArgs e)
        {
            ucProfileLimitH.Enabled = cbHumidity.Checked;
        }

        private void cbDeltaPressure_CheckedChanged(object sender, EventArgs e)
        {
            ucProfileLimitP.Enabled = cbDeltaPressure.Checked;
        }

        private void cbMKT_CheckedChanged(object sender, EventArgs e)
        {
            ucMKTActivationEnergy1.Enabled = cbMKT.Checked;
        }

        /// <summary>
        /// Returns null only when all four boxes are unticked. Otherwise each editor adds its
        /// values in turn to one profile. A quantity whose box is hidden, disabled or unticked is
        /// written as NaN.
        /// </summary>
        public PROFILE Get ()
        {
            // This test reads only Checked. A hidden box keeps its designer value of true, which
            // avoids the null result, yet the Enabled test below still turns that quantity into
            // NaN.
            if (!cbTemperature.Checked && !cbHumidity.Checked && !cbDeltaPressure.Checked && !cbMKT.Checked)
                return null;

            PROFILE profile = new PROFILE();
            if (cbTemperature.Enabled && cbTemperature.Checked)
            {
                // Each editor's Get receives the profile built so far, and its result is passed on
                // to the next editor.
                profile = ucProfileLimitT.Get(profile);
            }
            else
            {
                profile.AbsoluteMax = double.NaN;
                profile.AbsoluteMin = double.NaN;
            }
            if (cbHumidity.Enabled && cbHumidity.Checked)
            {
                profile = ucProfileLimitH.Get(profile);
            }
            else
            {
                profile.HMax = double.NaN;
                profile.HMin = double.NaN;
            }
            if (cbDeltaPressure.Enabled && cbDeltaPressure.Checked)
            {
                profile = ucProfileLimitP.Get(profile);
            }
            else
            {
                profile.PMax = double.NaN;
                profile.PMin = double.NaN;
            }
            if (cbMKT.Enabled && cbMKT.Checked)
            {
                profile = ucMKTActivationEnergy1.Get(profile);
            }
            else
            {
                profile.ActivationEnergy = double.NaN;
            }
            return profile;
        }

        /// <summary>
        /// Runs Check on each active editor in a fixed order and stops at the first that fails,
        /// leaving the dialog open. An editor counts as active under the same Enabled-and-Checked
        /// rule that Get uses. Setting DialogResult closes the modal dialog.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            if (cbTemperature.Enabled && cbTemperature.Checked && !ucProfileLimitT.Check())
                return;

            if (cbHumidity.Enabled && cbHumidity.Checked && !ucProfileLimitH.Check())
                return;

            if (cbDeltaPressure.Enabled && cbDeltaPressure.Checked && !ucProfileLimitP.Check())
                return;

            if (cbMKT.Enabled && cbMKT.Checked && !ucMKTActivationEnergy1.Check())
                return;

            DialogResult = DialogResult.OK;
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All four checkboxes start checked, disabled and hidden, and the group
        /// boxes start hidden. The *Visible methods reveal them per quantity.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbProfiles = new System.Windows.Forms.ListBox();
            this.bCancel = new System.Windows.Forms.Button();
            this.bOk = new System.Windows.Forms.Button();
            this.gbTemperature = new System.Windows.Forms.GroupBox();
            this.ucProfileLimitT = new AlreDex.Archive.ucProfileLimit();
            this.gbHumidity = new System.Windows.Forms.GroupBox();
            this.ucProfileLimitH = new AlreDex.Archive.ucProfileLimit();
            this.gbDeltaPressure = new System.Windows.Forms.GroupBox();
            this.ucProfileLimitP = new AlreDex.Archive.ucProfileLimit();
            this.cbTemperature = new System.Windows.Forms.CheckBox();
            this.cbHumidity = new System.Windows.Forms.CheckBox();
            this.cbDeltaPressure = new System.Windows.Forms.CheckBox();
            this.ucMKTActivationEnergy1 = new AlreDex.Archive.ucMKTActivationEnergy();
            this.gbMKT = new System.Windows.Forms.GroupBox();
            this.cbMKT = new System.Windows.Forms.CheckBox();
            this.gbTemperature.SuspendLayout();
            this.gbHumidity.SuspendLayout();
            this.gbDeltaPressure.SuspendLayout();
            this.gbMKT.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbProfiles
            // 
            this.lbProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbProfiles.FormattingEnabled = true;
            this.lbProfiles.Location = new System.Drawing.Point(12, 12);
            this.lbProfiles.Name = "lbProfiles";
            this.lbProfiles.Size = new System.Drawing.Size(508, 368);
            this.lbProfiles.TabIndex = 0;
            this.lbProfiles.SelectedIndexChanged += new System.EventHandler(this.lbProfiles_SelectedIndexChanged);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(12, 397);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.Location = new System.Drawing.Point(809, 397);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 2;
            this.bOk.Text = "Use";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // gbTemperature
            // 
            this.gbTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTemperature.Controls.Add(this.ucProfileLimitT);
            this.gbTemperature.Location = new System.Drawing.Point(526, 12);
            this.gbTemperature.Name = "gbTemperature";
            this.gbTemperature.Size = new System.Drawing.Size(358, 101);
            this.gbTemperature.TabIndex = 3;
            this.gbTemperature.TabStop = false;
            this.gbTemperature.Visible = false;
            // 
            // ucProfileLimitT
            // 
            this.ucProfileLimitT.Location = new System.Drawing.Point(6, 19);
            this.ucProfileLimitT.Mode = AlreDex.Archive.ucProfileLimit.MODE.TEMPERATURE;
            this.ucProfileLimitT.Name = "ucProfileLimitT";
            this.ucProfileLimitT.Size = new System.Drawing.Size(343, 72);
            this.ucProfileLimitT.TabIndex = 0;
            // 
            // gbHumidity
            // 
            this.gbHumidity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHumidity.Controls.Add(this.ucProfileLimitH);
            this.gbHumidity.Location = new System.Drawing.Point(526, 119);
            this.gbHumidity.Name = "gbHumidity";
            this.gbHumidity.Size = new System.Drawing.Size(358, 101);
            this.gbHumidity.TabIndex = 4;
            this.gbHumidity.TabStop = false;
            this.gbHumidity.Visible = false;
            // 
            // ucProfileLimitH
            // 
            this.ucProfileLimitH.Location = new System.Drawing.Point(6, 19);
            this.ucProfileLimitH.Mode = AlreDex.Archive.ucProfileLimit.MODE.HUMIDITY;
            this.ucProfileLimitH.Name = "ucProfileLimitH";
            this.ucProfileLimitH.Size = new System.Drawing.Size(343, 72);
            this.ucProfileLimitH.TabIndex = 0;
            // 
            // gbDeltaPressure
            // 
            this.gbDeltaPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDeltaPressure.Controls.Add(this.ucProfileLimitP);
            this.gbDeltaPressure.Location = new System.Drawing.Point(526, 226);
            this.gbDeltaPressure.Name = "gbDeltaPressure";
            this.gbDeltaPressure.Size = new System.Drawing.Size(358, 101);
            this.gbDeltaPressure.TabIndex = 5;
            this.gbDeltaPressure.TabStop = false;
            this.gbDeltaPressure.Visible = false;
            // 
            // ucProfileLimitP
            // 
            this.ucProfileLimitP.Location = new System.Drawing.Point(6, 19);
            this.ucProfileLimitP.Mode = AlreDex.Archive.ucProfileLimit.MODE.DELTA_PRESSURE;
            this.ucProfileLimitP.Name = "ucProfileLimitP";
            this.ucProfileLimitP.Size = new System.Drawing.Size(343, 72);
            this.ucProfileLimitP.TabIndex = 0;
            // 
            // cbTemperature
            // 
            this.cbTemperature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTemperature.AutoSize = true;
            this.cbTemperature.Checked = true;
            this.cbTemperature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTemperature.Enabled = false;
            this.cbTemperature.Location = new System.Drawing.Point(532, 10);
            this.cbTemperature.Name = "cbTemperature";
            this.cbTemperature.Size = new System.Drawing.Size(86, 17);
            this.cbTemperature.TabIndex = 6;
            this.cbTemperature.Text = "Temperature";
            this.cbTemperature.UseVisualStyleBackColor = true;
            this.cbTemperature.Visible = false;
            this.cbTemperature.CheckedChanged += new System.EventHandler(this.cbTemperature_CheckedChanged);
            // 
            // cbHumidity
            // 
            this.cbHumidity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHumidity.AutoSize = true;
            this.cbHumidity.Checked = true;
            this.cbHumidity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHumidity.Enabled = false;
            this.cbHumidity.Location = new System.Drawing.Point(532, 118);
            this.cbHumidity.Name = "cbHumidity";
            this.cbHumidity.Size = new System.Drawing.Size(66, 17);
            this.cbHumidity.TabIndex = 7;
            this.cbHumidity.Text = "Humidity";
            this.cbHumidity.UseVisualStyleBackColor = true;
            this.cbHumidity.Visible = false;
            this.cbHumidity.CheckedChanged += new System.EventHandler(this.cbHumidity_CheckedChanged);
            // 
            // cbDeltaPressure
            // 
            this.cbDeltaPressure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDeltaPressure.AutoSize = true;
            this.cbDeltaPressure.Checked = true;
            this.cbDeltaPressure.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDeltaPressure.Enabled = false;
            this.cbDeltaPressure.Location = new System.Drawing.Point(532, 225);
            this.cbDeltaPressure.Name = "cbDeltaPressure";
            this.cbDeltaPressure.Size = new System.Drawing.Size(90, 17);
            this.cbDeltaPressure.TabIndex = 8;
            this.cbDeltaPressure.Text = "DetaPressure";
            this.cbDeltaPressure.UseVisualStyleBackColor = true;
            this.cbDeltaPressure.Visible = false;
            this.cbDeltaPressure.CheckedChanged += new System.EventHandler(this.cbDeltaPressure_CheckedChanged);
            // 
            // ucMKTActivationEnergy1
            // 
            this.ucMKTActivationEnergy1.Location = new System.Drawing.Point(6, 19);
            this.ucMKTActivationEnergy1.Name = "ucMKTActivationEnergy1";
            this.ucMKTActivationEnergy1.Size = new System.Drawing.Size(296, 27);
            this.ucMKTActivationEnergy1.TabIndex = 9;
            // 
            // gbMKT
            // 
            this.gbMKT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMKT.Controls.Add(this.cbMKT);
            this.gbMKT.Controls.Add(this.ucMKTActivationEnergy1);
            this.gbMKT.Location = new System.Drawing.Point(526, 330);
            this.gbMKT.Name = "gbMKT";
            this.gbMKT.Size = new System.Drawing.Size(358, 55);
            this.gbMKT.TabIndex = 10;
            this.gbMKT.TabStop = false;
            this.gbMKT.Visible = false;
            // 
            // cbMKT
            // 
            this.cbMKT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMKT.AutoSize = true;
            this.cbMKT.Checked = true;
            this.cbMKT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMKT.Enabled = false;
            this.cbMKT.Location = new System.Drawing.Point(6, 0);
            this.cbMKT.Name = "cbMKT";
            this.cbMKT.Size = new System.Drawing.Size(49, 17);
            this.cbMKT.TabIndex = 11;
            this.cbMKT.Text = "MKT";
            this.cbMKT.UseVisualStyleBackColor = true;
            this.cbMKT.Visible = false;
            this.cbMKT.CheckedChanged += new System.EventHandler(this.cbMKT_CheckedChanged);
            // 
            // SelectProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 432);
            this.Controls.Add(this.gbMKT);
            this.Controls.Add(this.cbDeltaPressure);
            this.Controls.Add(this.cbHumidity);
            this.Controls.Add(this.cbTemperature);
            this.Controls.Add(this.gbDeltaPressure);
            this.Controls.Add(this.gbHumidity);
            this.Controls.Add(this.gbTemperature);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.lbProfiles);
            this.MinimumSize = new System.Drawing.Size(912, 471);
            this.Name = "SelectProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SelectProfile";
            this.gbTemperature.ResumeLayout(false);
            this.gbHumidity.ResumeLayout(false);
            this.gbDeltaPressure.ResumeLayout(false);
            this.gbMKT.ResumeLayout(false);
            this.gbMKT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lbProfiles;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOk;
        private System.Windows.Forms.GroupBox gbTemperature;
        private AlreDex.Archive.ucProfileLimit ucProfileLimitT;
        private System.Windows.Forms.GroupBox gbHumidity;
        private AlreDex.Archive.ucProfileLimit ucProfileLimitH;
        private System.Windows.Forms.GroupBox gbDeltaPressure;
        private AlreDex.Archive.ucProfileLimit ucProfileLimitP;
        private System.Windows.Forms.CheckBox cbTemperature;
        private System.Windows.Forms.CheckBox cbHumidity;
        private System.Windows.Forms.CheckBox cbDeltaPressure;
        private AlreDex.Archive.ucMKTActivationEnergy ucMKTActivationEnergy1;
        private System.Windows.Forms.GroupBox gbMKT;
        private System.Windows.Forms.CheckBox cbMKT;
    }
}
