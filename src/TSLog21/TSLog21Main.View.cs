/*
 * Fills the data-view tab of the main form: the branch and fridge lists, the analysis selectors,
 * the error list, the chart with its limit lines, and the helpers that print the error table.
 * Control flows from FillBranches into FillFridges, then through the branch, fridge and profile
 * combo events into FillDataView. FillDataView builds the shared Analysis field, which the table
 * and graph dialogs and the statistics control then read. The ADLast* fields hold the last drawn
 * selection, so repeated FillDataView calls redraw only when something changed or a refresh is
 * forced. The print helpers read their rows from lvADErrors and their sizes from the page bounds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LoRaNode;
using TSLog21Data;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;

namespace TSLog21
{
	public partial class TSLog21Main : System.Windows.Forms.Form
    {
        #region Utility

        /// <summary>
        /// Rebuilds both branch views from data.Branches. lvBranches lists every branch, while
        /// cbADSBranch lists only branches the current user is permitted to see, so the two lists
        /// can differ in length and order of indexes.
        /// </summary>
        private void FillBranches()
        {
            BindingList<BRANCH> branches = data.Branches;
            // Permissions are loaded once here and reused for every branch in the loop below.
            BindingList<PERMISSION> permissions = data.Permissions(data.user);

            // Begin/EndUpdate bracket the clears and adds so each control repaints once instead of
            // once per item.
            lvBranches.BeginUpdate();
            lvBranches.Items.Clear();

            cbADSBranch.BeginUpdate();
            cbADSBranch.Items.Clear();

            // Becomes true as soon as any branch fails the IsValid check, and drives the
            // lBranchesHacked label after the loop.
            bool hacked = false;

            foreach (BRANCH b in branches)
            {
                // Set when IsValid returns false for VERSION.Last(); such a branch is shown with a
                // trailing "*" in the list.
                bool validBranch = !b.IsValid(VERSION.Last());
                hacked |= validBranch;

                ListViewItem i = new ListViewItem(validBranch ? b.Name + "*" : b.Name);
                i.Tag = b;
                i.SubItems.Add(b.Reference);
                lvBranches.Items.Add(i);

                // Fridges are fetched with the same true flag used elsewhere in this file, so
                // Permitted sees the branch's whole fridge list.
                BindingList<FRIDGE> fridges = data.Fridges(b, true);
                if (data.user.Permitted(permissions, b, fridges)) cbADSBranch.Items.Add(b);
            }

            cbADSBranch.EndUpdate();
            lvBranches.EndUpdate();

            // Selecting the first list row gives the list view a current item even when no fridge
            // is loaded yet.
            if (lvBranches.Items.Count > 0) lvBranches.Items[0].Selected = true;

            lBranchesHacked.Visible = hacked;

            // With exactly one branch, both selectors and the fridge views are set up at once. If
            // the user lacks permission for it, cbADSBranch is empty, Items[0] throws, the
            // exception is swallowed and FillFridges is skipped.
            if (branches.Count == 1)
            {
                try
                {
                    cbADSBranch.SelectedItem = cbADSBranch.Items[0];
                    lvBranches.Items[0].Selected = true;
                    FillFridges(branches[0]);
                }
                catch (Exception) { }

            }
            else
            {
                // With zero or several branches the fridge views are only cleared, because
                // FillLVFridges and FillCBFridges return early on null; the user picks a branch
                // first.
                FillFridges(null);
            }
        }

        /// <summary>
        /// Fills the fridge list view for branch B. A null branch only clears the list and leaves
        /// lFridgesHacked as it was.
        /// </summary>
        private void FillLVFridges(BRANCH B)
        {
            if (B == null)
            {
                lvFridges.Items.Clear();
                return;
            }

            lvFridges.BeginUpdate();
            lvFridges.Items.Clear();

            BindingList<FRIDGE> fridges = data.Fridges(B, true);

            bool hacked = false;

            foreach (FRIDGE f in fridges)
            {
                // The hidden checkbox flips the filter: when checked only deleted fridges are
                // listed, when unchecked only fridges that are not deleted.
                if (f.Deleted != cbHidden.Checked)
                    continue;
                // Same marking rule as for branches: a fridge whose IsValid check fails is shown
                // with "*" and sets the lFridgesHacked label.
                bool validFridge = !f.IsValid(VERSION.Last());
                hacked |= validFridge;

                ListViewItem i = new ListViewItem(validFridge ? f.Name + "*" : f.Name);
                i.Tag = f;
                i.SubItems.Add(f.Label);
                i.SubItems.Add(f.Unit);
                // The fourth column stays aligned with an empty string when the fridge has no
                // profile.
                PROFILE p = data.Profile(f);
                if (p != null) i.SubItems.Add(p.ToString()); else i.SubItems.Add(string.Empty);
                lvFridges.Items.Add(i);
            }

            lvFridges.EndUpdate();
            if (lvFridges.Items.Count > 0) lvFridges.Items[0].Selected = true;

            lFridgesHacked.Visible = hacked;
        }

        /// <summary>
        /// Fills the analysis fridge combo for branch B with the fridges the user is permitted to
        /// see that are not deleted; a null branch only clears the combo.
        /// </summary>
        private void FillCBFridges(BRANCH B)
        {
            if (B == null)
            {
                cbADSFridge.Items.Clear();
                return;
            }

            cbADSFridge.BeginUpdate();
            cbADSFridge.Items.Clear();

            BindingList<FRIDGE> fridges = data.Fridges(B, true);
            BindingList<PERMISSION> permissions = data.Permissions(data.user);

            foreach (FRIDGE f in fridges)
            {
                // Both conditions must hold; unlike the list view, deleted fridges never appear
                // here, whatever cbHidden says.
                if (data.user.Permitted(permissions, B, f)) if (!f.Deleted) cbADSFridge.Items.Add(f);
            }
            cbADSFridge.EndUpdate();
        }

        /// <summary>
        /// Keeps the list view and the combo in step for the same branch.
        /// </summary>
        private void FillFridges(BRANCH B)
        {
            FillLVFridges(B);
            FillCBFridges(B);
        }

        private void cbADSBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores a cleared selection or a non-branch item so the cast below cannot fail.
            if (cbADSBranch.SelectedItem == null || !(cbADSBranch.SelectedItem is BRANCH)) return;
            FillCBFridges((BRANCH)cbADSBranch.SelectedItem);

            // Selecting the first fridge raises the fridge combo's own SelectedIndexChanged, which
            // loads profiles and the data view.
            if (cbADSFridge.Items.Count > 0) cbADSFridge.SelectedItem = cbADSFridge.Items[0];
        }

        /// <summary>
        /// Builds an in-memory PROFILE from a node's stored configuration bytes. It returns null
        /// for a null node or for any type other than ZED and LoRa, and the caller then falls back
        /// to stored fridge profiles.
        /// </summary>
        private PROFILE Profile(NODE node)
        {
            if (node == null) return null;

            PROFILE profile = new PROFILE();
            
            profile.Name        =   node.ToString();

            switch (node.Type)
            {
                case NODE.TYPE.ZED:
                    // For ZED nodes the limits are read by position: index 0 holds the temperature
                    // limits and index 1 the humidity limits. A ZED profile sets no pressure
                    // limits.
                    ZED.ZED_CONFIGURATION c = new ZED.ZED_CONFIGURATION(node.Data);
                    profile.Rate =      (int) c.Rate;
                    // A node profile has a single temperature band, so the absolute limits are set
                    // equal to the normal limits; on the chart the absolute and normal lines then
                    // overlap.
                    profile.AbsoluteMax = profile.Max = c.Limits[0].Max;
                    profile.AbsoluteMin = profile.Min = c.Limits[0].Min;
                    profile.MaxHyst =   c.Limits[0].HystMax;
                    profile.MinHyst =   c.Limits[0].HystMin;
                    profile.HMax =      c.Limits[1].Max;
                    profile.HMin =      c.Limits[1].Min;
                    profile.HMaxHyst =  c.Limits[1].HystMax;
                    profile.HMinHyst =  c.Limits[1].HystMin;
                    break;

                case NODE.TYPE.LoRa:
                    LORANODE_CONFIGURATION d = new LORANODE_CONFIGURATION(node.Data);
                    profile.Rate =      (int) d.Rate;
                    // LoRa limits are matched by channel type instead of position. If two entries
                    // share a type, the later one overwrites the earlier, and a type with no entry
                    // leaves those PROFILE fields at their defaults.
                    foreach (LORANODE_CONFIGURATION.LIMIT l in d.Limits)
                    {
                        if (l.Type == Channel.Type.TEMPERATURE)
                        {
                            profile.AbsoluteMax = profile.Max = l.Max;
                            profile.AbsoluteMin = profile.Min = l.Min;
                            profile.MaxHyst = l.HystMax;
                            profile.MinHyst = l.HystMin;
                        }
                        if (l.Type == Channel.Type.HUMIDITY)
                        {
                            profile.HMax = l.Max;
                            profile.HMin = l.Min;
                            profile.HMaxHyst = l.HystMax;
                            profile.HMinHyst = l.HystMin;
                        }
                        if (l.Type == Channel.Type.DIFFERENTIAL_PRESSURE)
                        {
                            profile.PMax = l.Max;
                            profile.PMin = l.Min;
                            profile.PMaxHyst = l.HystMax;
                            profile.PMinHyst = l.HystMin;
                        }
                    }
                    break;

                default:
                    return null;
            }

            return profile;
        }

        /// <summary>
        /// Reloads the profile combo for the newly chosen fridge and then refreshes the data view.
        /// </summary>
        private void cbADSFridge_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbADSFridge.SelectedItem == null || !(cbADSFridge.SelectedItem is FRIDGE)) return;
            FRIDGE f = (FRIDGE) cbADSFridge.SelectedItem;
            PROFILE profile = null;

            cbADProfiles.Items.Clear();
            // A profile derived from the fridge's node takes priority. It is the only entry, and
            // the combo is hidden because there is nothing to choose.
            PROFILE n = Profile(data.Node(f.Id));
            if (n != null)
            {
                cbADProfiles.Items.Add(n);
                cbADProfiles.Visible = false;
            }
            else
            {
                // Without a node profile, every stored profile of the fridge is listed, and the
                // one whose Id equals the fridge's PId is remembered for preselection.
                foreach (PROFILE p in data.FridgeProfiles((FRIDGE)cbADSFridge.SelectedItem))
                {
                    if (p.Id == f.PId) profile = p;
                    cbADProfiles.Items.Add(p);
                }
                // The profile selector is shown only when the configuration enables profiles; a
                // preselection is still made when it is hidden.
                cbADProfiles.Visible = configurationTSLog21.Enableprofiles;
            }

            if (profile != null)
            {
                cbADProfiles.SelectedItem = profile;
            }
            else
            {
                // When no stored profile matches PId, the last listed profile is selected, e.g.
                // three profiles with none matching selects the third.
                if (cbADProfiles.Items.Count != 0)
                {
                    cbADProfiles.SelectedItem = cbADProfiles.Items[cbADProfiles.Items.Count - 1];
                }
            }

            // Setting SelectedItem above can already have triggered FillDataView through the
            // profile combo's event. This call is then cheap because FillDataView skips work when
            // the selection is unchanged.
            FillDataView(false);
        }

        private void cbADProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDataView(false);
        }

        private void dtpADFFrom_ValueChanged(object sender, EventArgs e)
        {
            FillDataView(false);
        }

		private void dtpADFTo_ValueChanged(object sender, EventArgs e)
        {
            FillDataView(false); 
        }

        /// <summary>
        /// Opens the table dialog for the current Analysis; nothing happens until FillDataView has
        /// produced one with a fridge.
        /// </summary>
        private void bADTable_Click(object sender, EventArgs e)
        {
            if (Analysis == null || Analysis.F == null) return;

            PROFILE p = (PROFILE) cbADProfiles.SelectedItem;
            // With no profile selected, an empty PROFILE is passed so the dialog always receives
            // an instance.
            if (p == null) 
            {
                p = new TSLog21Data.PROFILE();
            }

            Table F = new Table(
                data,
                Analysis,
                p,
                locRM,configurationTSLog21.GroupLabel,configurationTSLog21.SensorLabel
            );
            F.ShowDialog();
        }

        /// <summary>
        /// Opens the graph dialog. It requires a computed Analysis with at least one point and a
        /// selected profile.
        /// </summary>
        private void bGraph_Click(object sender, EventArgs e)
        {
            PROFILE p = (PROFILE) cbADProfiles.SelectedItem;
            if (Analysis == null || Analysis.Points == null || Analysis.Points.Count == 0 || p == null) return;

            // The error count is taken before the dialog opens so changes made inside it can be
            // detected afterwards.
            BindingList<ERROR> errors = data.Errors(Analysis.F);
            int before = errors.Count;

            Graph F = new Graph(
                data,
                Analysis,
                locRM
            );
            F.ShowDialog();
            errors = data.Errors(Analysis.F);
            // Only a change in the number of errors forces a redraw; edits that leave the count
            // the same are not picked up here.
            if (before != errors.Count)
            {
                FillDataView(true);
            }

        }
        
        /// <summary>
        /// Lets users above the USER level edit a single error; USER and NONE levels return without
        /// opening the dialog.
        /// </summary>
        private void lvADErrors_DoubleClick(object sender, System.EventArgs e)
        {
            if (data.user.Level == TSLog21Data.USER.LEVEL.USER || data.user.Level == TSLog21Data.USER.LEVEL.NONE) return;
            if (lvADErrors.SelectedItems.Count != 1) return;

            ERROR error = (ERROR) lvADErrors.SelectedItems[0].Tag;

            if (error == null) return;

            Error F = new Error(locRM, error, null);
            // Only a confirmed dialog is saved. The change is stored, a trace entry is written
            // with the new correction, and the view is redrawn with force because the selection
            // itself has not changed.
            if (F.ShowDialog() == DialogResult.OK)
            {
                data.Update(error);
                data.AddTrace(TRACE.ACTION.ERROR_MODIFIED, "Error " + error.Description + " changed.", error.Correction);
                FillDataView(true);
            }
        }
        
        /// <summary>
        /// Moves the end date forward to now before redrawing, so newly recorded data falls inside
        /// the range.
        /// </summary>
        private void bADRefresh_Click(object sender, EventArgs e)
        {
            // Setting Value raises dtpADFTo_ValueChanged, which calls FillDataView(false) first;
            // the forced call after it still redraws everything.
            if (dtpADFTo.Value < DateTime.Now) dtpADFTo.Value = DateTime.Now;
          FillDataView(true);
        }

        /// <summary>
        /// Rebuilds the error list, the chart and the statistics for the selected branch, fridge,
        /// profile and date range. Unless Forced is true, it returns at once when the view tab is
        /// not shown and does nothing when the selection equals the last drawn one.
        /// </summary>
        public void FillDataView(bool Forced)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The early return sits inside the try so the finally block still puts the cursor
                // back.
                if (Forced == false && tcMain.SelectedTab != tpView) return;
                epError.Clear();

                BRANCH B = null;
                if (cbADSBranch.SelectedItem != null && cbADSBranch.SelectedItem is BRANCH) B = (BRANCH)cbADSBranch.SelectedItem;
                FRIDGE F = null;
                if (cbADSFridge.SelectedItem != null && cbADSFridge.SelectedItem is FRIDGE) F = (FRIDGE)cbADSFridge.SelectedItem;
                PROFILE P = null;
                if (cbADProfiles.SelectedItem != null && cbADProfiles.SelectedItem is PROFILE) P = (PROFILE)cbADProfiles.SelectedItem;

                // Change detection uses reference equality for branch, fridge and profile and
                // value equality for the dates; any difference or Forced leads to a full rebuild.
                if (B != ADLastBranch || F != ADLastFridge || P != ADLastProfile || dtpADFFrom.Value != ADLastBegin || dtpADFTo.Value != ADLastEnd || Forced)
                {
                    // The cache is updated before the inputs are checked, so an incomplete
                    // selection is remembered too and is not retried until something changes.
                    ADLastBranch = B;
                    ADLastFridge = F;
                    ADLastProfile = P;
                    ADLastBegin = dtpADFFrom.Value;
                    ADLastEnd = dtpADFTo.Value;

                    // Profile
                    if (P == null)
                    {
                        // With no profile selected, the first global profile is used for drawing
                        // only; ADLastProfile stays null.
                        BindingList<PROFILE> profiles = data.Profiles;
                        if (profiles.Count > 0)
                        {
                            P = profiles[0];
                        }
                    }

                    // Without a branch, fridge and profile nothing can be computed. Refresh is
                    // disabled, and the previous list and chart stay on screen.
                    if (B == null || F == null || P == null)
                    {
                        bADRefresh.Enabled = false;
                        return;
                    }

                    if (!bADRefresh.Enabled) bADRefresh.Enabled = true;

                    lvADErrors.Items.Clear();
                    BindingList<ERROR> errors = data.Errors(F);
                    // Only errors whose When lies inside the inclusive date range are listed.
                    foreach (ERROR e in errors)
                    {
                        if (e.When >= ADLastBegin && e.When <= ADLastEnd)
                        {
                            ListViewItem i = new ListViewItem(e.When.ToShortDateString() + " " + e.When.ToShortTimeString());
                            i.Tag = e;
                            // An error whose Closed time equals its When time has its date cell
                            // shown in red and an empty Closed column. Turning off
                            // UseItemStyleForSubItems keeps the red on the first cell only.
                            if (e.Closed == e.When)
                            {
                                i.ForeColor = System.Drawing.Color.Red;
                                i.UseItemStyleForSubItems = false;
                            }

                            if (e.Closed != e.When) i.SubItems.Add(e.Closed.ToShortDateString() + " " + e.Closed.ToShortTimeString()); else i.SubItems.Add("");
                            i.SubItems.Add(e.Description);
                            i.SubItems.Add(e.Correction);
                            // The last column names the channel the error belongs to; any mode
                            // other than the three listed shows the generic label.
                            switch (e.Mode)
                            {
                                case ERROR.MODE.Temperature:
                                    i.SubItems.Add(locRM.GetString("strTemperature"));
                                    break;
                                case ERROR.MODE.Humidity:
                                    i.SubItems.Add(locRM.GetString("strHumidity"));
                                    break;
                                case ERROR.MODE.DeltaPressure:
                                    i.SubItems.Add(locRM.GetString("strDeltaPressure"));
                                    break;
                                default:
                                    i.SubItems.Add(locRM.GetString("strGeneric"));
                                    break;
                            }
                            lvADErrors.Items.Add(i);
                        }
                    }

                    // A new Analysis replaces the shared field on every rebuild, so the table,
                    // graph and print handlers always see the latest range.
                    Analysis = new TSLog21Data.Analysis(
                        data,
                        B,
                        F,
                        ADLastBegin,
                        ADLastEnd,
                        locRM
                    );
                    Analysis.Calculate(P);

                    // Old limit lines and points are removed first, because both the pressure and
                    // temperature blocks below add to the same primary axis and series.
                    cADGraph.ChartAreas["Default"].AxisY.StripLines.Clear();
                    cADGraph.Series[0].Points.Clear();

                    if (Analysis.ChannelPointCount[RECORDING.CHANNEL_DELTAPRESSURE] > 0 || Analysis.ChannelPointCount[RECORDING.CHANNEL_TEMPERATURE] > 0)
                    {
                        // The pressure and temperature blocks draw on the same Y axis and series
                        // 0. When a fridge has both flags, the temperature block runs second, so
                        // its format, title and range are the ones kept.
                        if (F.DeltaPressure)
                        {
                            cADGraph.ChartAreas["Default"].AxisY.LabelStyle.Format = ("{" + UNIT.DELTA_PRESSURE.Format + "}");
                            cADGraph.ChartAreas["Default"].AxisY.Title = (locRM.GetString("strDeltaPressure") + " " + UNIT.DELTA_PRESSURE.Unit);

                            StripLine l;
                            // A strip with Interval and StripWidth of 0 is drawn as a single
                            // horizontal line at IntervalOffset, coloured by its border.
                            l = new StripLine();
                            l.Interval = 0;
                            l.StripWidth = 0;
                            l.IntervalOffset = P.PMin;
                            l.ToolTip = (locRM.GetString("strMin") + " " + UNIT.DELTA_PRESSURE.Unit);
                            l.BackColor = System.Drawing.Color.Black;
                            l.BorderColor = System.Drawing.Color.Blue;
                            l.BorderWidth = 1;
                            cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(l);

                            l = new StripLine();
                            l.Interval = 0;
                            l.StripWidth = 0;
                            l.IntervalOffset = P.PMax;
                            l.ToolTip = (locRM.GetString("strMax") + " " + UNIT.DELTA_PRESSURE.Unit);
                            l.BackColor = System.Drawing.Color.Black;
                            l.BorderColor = System.Drawing.Color.Red;
                            l.BorderWidth = 1;
                            cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(l);

                            // The axis range covers both the measured extremes and the profile
                            // limits, padded by a fifteenth of the span. For example, a measured
                            // range of 2 to 8 with limits -5 and 10 gives -5 to 10, span 15, and
                            // an axis of -6 to 11. If the data is missing or flat, a fixed -50 to
                            // 50 range is used instead.
                            if (!double.IsNaN(Analysis.PMax.DeltaPressure) && !double.IsNaN(Analysis.PMin.DeltaPressure) && Analysis.PMin.DeltaPressure != Analysis.PMax.DeltaPressure && P != null)
                            {
                                double Max = Analysis.PMax.DeltaPressure;
                                double Min = Analysis.PMin.DeltaPressure;
                                if (P.PMax > Max) Max = P.PMax;
                                if (P.PMin < Min) Min = P.PMin;
                                double Delta = Max - Min;
                                Max += Delta / 15;
                                Min -= Delta / 15;

                                cADGraph.ChartAreas["Default"].AxisY.Minimum = Min;
                                cADGraph.ChartAreas["Default"].AxisY.Maximum = Max;
                            }
                            else
                            {
                                cADGraph.ChartAreas["Default"].AxisY.Minimum = -50;
                                cADGraph.ChartAreas["Default"].AxisY.Maximum = 50;
                            }

                            // X values are OLE Automation dates; NaN readings are left out rather
                            // than plotted as gaps.
                            foreach (RECORDING r in Analysis.Points) if (!(double.IsNaN(r.DeltaPressure))) cADGraph.Series[0].Points.AddXY(r.When.ToOADate(), r.DeltaPressure);
                        }
                        if (F.Temperature)
                        {
                            cADGraph.ChartAreas["Default"].AxisY.LabelStyle.Format = ("{" + UNIT.TEMPERATURE.Format + "}");
                            cADGraph.ChartAreas["Default"].AxisY.Title = (locRM.GetString("strTemperature") + " " + UNIT.TEMPERATURE.Unit);

                            StripLine l;
                            l = new StripLine();
                            l.Interval = 0;
                            l.StripWidth = 0;
                            // Temperature gets four limit lines, absolute and normal min and max,
                            // plus an optional green MKT line when the analysis produced a value.
                            l.IntervalOffset = P.AbsoluteMin;
                            l.ToolTip = (locRM.GetString("strAbsMin") + " " + UNIT.TEMPERATURE.Unit);
                            l.BackColor = System.Drawing.Color.Black;
                            l.BorderColor = System.Drawing.Color.Blue;
                            l.BorderWidth = 1;
                            cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(l);

                            l = new StripLine();
                            l.Interval = 0;
                            l.StripWidth = 0;
                            l.IntervalOffset = P.Min;
                            l.ToolTip = (locRM.GetString("strMin") + " " + UNIT.TEMPERATURE.Unit);
                            l.BackColor = System.Drawing.Color.Black;
                            l.BorderColor = System.Drawing.Color.Blue;
                            l.BorderWidth = 1;
                            cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(l);

                            l = new StripLine();
                            l.Interval = 0;
                            l.StripWidth = 0;
                            l.IntervalOffset = P.Max;
                            l.ToolTip = (locRM.GetString("strMax") + " " + UNIT.TEMPERATURE.Unit);
                            l.BackColor = System.Drawing.Color.Black;
                            l.BorderColor = System.Drawing.Color.Red;
                            l.BorderWidth = 1;
                            cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(l);

                            l = new StripLine();
                            l.Interval = 0;
                            l.StripWidth = 0;
                            l.IntervalOffset = P.AbsoluteMax;
                            l.ToolTip = (locRM.GetString("strAbsMax") + " " + UNIT.TEMPERATURE.Unit);
                            l.BackColor = System.Drawing.Color.Black;
                            l.BorderColor = System.Drawing.Color.Red;
                            l.BorderWidth = 1;
                            cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(l);

                            if (!double.IsNaN(Analysis.MKT))
                            {
                                l = new StripLine();
                                l.Interval = 0;
                                l.StripWidth = 0;
                                l.IntervalOffset = Analysis.MKT;
                                l.ToolTip = "MKT";
                                l.BackColor = System.Drawing.Color.Black;
                                l.BorderColor = System.Drawing.Color.Green;
                                l.BorderWidth = 1;
                                cADGraph.ChartAreas["Default"].AxisY.StripLines.Add(l);
                            }

                            // Same range rule as pressure but padded by a tenth. For example, data
                            // 2 to 8 with absolute limits 0 and 10 gives span 10 and an axis of -1
                            // to 11. Missing or flat data falls back to -20 to 20.
                            if (!double.IsNaN(Analysis.Max.Temperature) && !double.IsNaN(Analysis.Min.Temperature) && Analysis.Min.Temperature != Analysis.Max.Temperature && P != null)
                            {
                                double Max = Analysis.Max.Temperature;
                                double Min = Analysis.Min.Temperature;
                                if (P.AbsoluteMax > Max) Max = P.AbsoluteMax;
                                if (P.AbsoluteMin < Min) Min = P.AbsoluteMin;
                                double Delta = Max - Min;
                                Max += Delta / 10;
                                Min -= Delta / 10;

                                cADGraph.ChartAreas["Default"].AxisY.Minimum = Min;
                                cADGraph.ChartAreas["Default"].AxisY.Maximum = Max;
                            }
                            else
                            {
                                cADGraph.ChartAreas["Default"].AxisY.Minimum = -20;
                                cADGraph.ChartAreas["Default"].AxisY.Maximum = 20;
                            }

                            foreach (RECORDING r in Analysis.Points) if (!(double.IsNaN(r.Temperature))) cADGraph.Series[0].Points.AddXY(r.When.ToOADate(), r.Temperature);
                        }

                        // The primary axis is hidden when the fridge has neither flag, even if
                        // points exist for those channels.
                        cADGraph.ChartAreas["Default"].AxisY.Enabled = F.Temperature || F.DeltaPressure ? AxisEnabled.True : AxisEnabled.False;
                    }
                    else
                    {
                        // With no pressure or temperature points, the axis is hidden and its title
                        // cleared so a stale title from a previous fridge is not shown.
                        cADGraph.ChartAreas["Default"].AxisY.Enabled = AxisEnabled.False;
                        cADGraph.ChartAreas["Default"].AxisY.Title = string.Empty;
                    }

                    // Humidity uses the secondary Y axis and series 1, so it is cleared and drawn
                    // separately from the primary channels.
                    cADGraph.ChartAreas["Default"].AxisY2.StripLines.Clear();
                    cADGraph.Series[1].Points.Clear();
                    if (Analysis.ChannelPointCount[RECORDING.CHANNEL_HUMIDITY] > 0)
                    {
                        if (F.Humidity)
                        {
                            cADGraph.ChartAreas["Default"].AxisY2.LabelStyle.Format = ("{" + UNIT.HUMIDITY.Format + "}");
                            cADGraph.ChartAreas["Default"].AxisY2.Title = (locRM.GetString("strHumidity") + " " + UNIT.HUMIDITY.Unit);

                            StripLine l;
                            l = new StripLine();
                            l.Interval = 0;
                            l.StripWidth = 0;
                            l.IntervalOffset = P.HMax;
                            l.ToolTip = (locRM.GetString("strMax") + " " + UNIT.HUMIDITY.Unit);
                            l.BackColor = System.Drawing.Color.Black;
                            l.BorderColor = System.Drawing.Color.Orange;
                            l.BorderWidth = 1;
                            cADGraph.ChartAreas["Default"].AxisY2.StripLines.Add(l);
                            l = new StripLine();
                            l.Interval = 0;
                            l.StripWidth = 0;
                            l.IntervalOffset = P.HMin;
                            l.ToolTip = (locRM.GetString("strMin") + " " + UNIT.HUMIDITY.Unit);
                            l.BackColor = System.Drawing.Color.Black;
                            l.BorderColor = System.Drawing.Color.LightBlue;
                            l.BorderWidth = 1;
                            cADGraph.ChartAreas["Default"].AxisY2.StripLines.Add(l);
                            cADGraph.ChartAreas["Default"].AxisY2.Enabled = AxisEnabled.True;

                            // Padding here is a twentieth of the span, clamped to 0..100. For
                            // example, data 10 to 99 with limits 20 and 99 gives span 89, padding
                            // 4.45, and 5.55 to 103.45 clamped to 5.55 to 100. Missing or flat
                            // data shows the full 0 to 100 range.
                            if (!double.IsNaN(Analysis.HMax.Humidity) && !double.IsNaN(Analysis.HMin.Humidity) && Analysis.HMin.Humidity != Analysis.HMax.Humidity && P != null)
                            {
                                double Max = Analysis.HMax.Humidity;
                                double Min = Analysis.HMin.Humidity;
                                if (P.HMax > Max) Max = P.HMax;
                                if (P.HMin < Min) Min = P.HMin;
                                double Delta = Max - Min;
                                Max += Delta / 20;
                                Min -= Delta / 20;

                                if (Max > 100) Max = 100;
                                if (Min < 0) Min = 0;
                                cADGraph.ChartAreas["Default"].AxisY2.Minimum = Min;
                                cADGraph.ChartAreas["Default"].AxisY2.Maximum = Max;
                            }
                            else
                            {
                                cADGraph.ChartAreas["Default"].AxisY2.Minimum = 0;
                                cADGraph.ChartAreas["Default"].AxisY2.Maximum = 100;
                            }
                            
                            cADGraph.Series[1].Color = System.Drawing.Color.DarkGray;
                            foreach (RECORDING r in Analysis.Points) if (!(double.IsNaN(r.Humidity))) cADGraph.Series[1].Points.AddXY(r.When.ToOADate(), r.Humidity);
                        }
                        // This overrides the Enabled set inside the block, so the humidity flag
                        // alone decides whether the axis is shown.
                        cADGraph.ChartAreas["Default"].AxisY2.Enabled = F.Humidity ? AxisEnabled.True : AxisEnabled.False;
                    }
                    else
                    {
                        cADGraph.ChartAreas["Default"].AxisY2.Title = string.Empty;
                        cADGraph.ChartAreas["Default"].AxisY2.Enabled = AxisEnabled.False;
                    }

                    cADGraph.Invalidate();

                    // Statistics receive the analysis together with the fridge's datalogger and
                    // the battery-check settings from both configuration sources.
                    DATALOGGER datalogger = data.Datalogger(F);
                    ucStatisticsData.Set(Analysis, datalogger, configurationTSLog21.BatteryCheck, optionsData.BatteryCheckEmpty, optionsData.BatteryCheckFull);
                    // Table, print and graph are enabled only when the analysis has points, which
                    // matches the point check in bGraph_Click.
                    if (Analysis.Points.Count != 0)
                    {
                        bADTable.Enabled = true;
                        bADPrint.Enabled = true;
                        bGraph.Enabled = true;
                    }
                    else
                    {
                        bADTable.Enabled = false;
                        bADPrint.Enabled = false;
                        bGraph.Enabled = false;
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Resets the print state so each job starts at page 0, table row 0, with a provisional
        /// total of one page.
        /// </summary>
        private void ResetPrint()
        {
            PrintingPage = 0;
            PrintTablePoint = 0;
            PrintingTotalPage = 1;
        }

        /// <summary>
        /// Runs at the start of every print job, so a second print does not continue from where the
        /// previous one stopped.
        /// </summary>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            ResetPrint();
        }

        /// <summary>
        /// Computes the printable area: a margin of a fortieth of the page on each side, then
        /// reduced by the user's overscan settings. For a page width of 850 the left edge moves in
        /// by 21 and the width shrinks by 42, both before overscan, using integer division.
        /// </summary>
        private Rectangle GetBounds(PrintPageEventArgs e)
        {
            Rectangle r = new Rectangle(
                        e.PageBounds.Left + e.PageBounds.Width / 40 + configurationUser.ReportOverscanLeft,
                        e.PageBounds.Top + e.PageBounds.Height / 40 + configurationUser.ReportOverscanTop,
                        e.PageBounds.Width - (e.PageBounds.Width / 20) - (configurationUser.ReportOverscanLeft + configurationUser.ReportOverscanRight),
                        e.PageBounds.Height - (e.PageBounds.Height / 20) - (configurationUser.ReportOverscanTop + configurationUser.ReportOverscanBottom)
                );
            return r;
        }

        /// <summary>
        /// Supplies table cells for printing. Row 0 holds localized headers, and row n maps to
        /// lvADErrors item n-1, so Row must not exceed the item count. Only columns 0 to 3 are
        /// printed; the channel column and any other column give an empty string.
        /// </summary>
        public string GetItemDelegate(int Row, int Column)
        {
            if (Row == 0)
            {
                switch (Column)
                {
                    case 0: return locRM.GetString("strDateTime");
                    case 1: return locRM.GetString("strClosed");
                    case 2: return locRM.GetString("strDescription");
                    case 3: return locRM.GetString("strFix");
                    default: break;
                }
            }
            else
            {
                switch (Column)
                {
                    case 0: return lvADErrors.Items[Row-1].Text;
                    case 1: return lvADErrors.Items[Row-1].SubItems[1].Text;
                    case 2: return lvADErrors.Items[Row-1].SubItems[2].Text;
                    case 3: return lvADErrors.Items[Row-1].SubItems[3].Text;
                    default: break;
                }
            }
            return "";
        }

        /// <summary>
        /// Scales each on-screen column width to the printable width. For example, a 100 px column
        /// in a 500 px list with an 800 px print area gives 160. The multiplication runs before the
        /// division to keep integer precision.
        /// </summary>
        public int GetItemWidthDelegate(PrintPageEventArgs e, int Row, int Column)
        {
            return (lvADErrors.Columns[Column].Width * GetBounds(e).Width / lvADErrors.Width);
        }

        /// <summary>
        /// Every row gets the same height, an eightieth of the printable height (for example 13 for
        /// 1040), whatever its text.
        /// </summary>
        public int GetItemHeightDelegate(PrintPageEventArgs e, int Row, int Column)
        {
            return GetBounds(e).Height / 80;
        }



        #endregion
    }

}
