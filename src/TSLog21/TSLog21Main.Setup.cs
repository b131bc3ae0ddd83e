/*
 * Handles the setup screens of the main form: printing one report per fridge of a branch over a
 * chosen date range, and adding, editing and deleting workstations, users, profiles, branches and
 * fridges, plus loaders that push user and workstation configuration into controls. Every edit
 * handler for users, profiles, branches and fridges follows one sequence: read
 * IsValid(VERSION.Last()) and snapshot the object with ChangesReporter before the dialog, show the
 * dialog, then, only when GetChanges finds differences, write a HACKED trace if the earlier check
 * failed, call data.Update, refresh the list and write one MODIFIED trace per changed field.
 * Deletes set Deleted and call Update; a workstation whose Last is DateTime.MinValue is removed
 * outright instead. All persistence goes through the shared data object, and each insert, edit and
 * delete is recorded with AddTrace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ZalnoTec;
using TSLog21Data;
using AlreDex;

namespace TSLog21
{
    public partial class TSLog21Main : Form
    {

        #region Actions

        /// <summary>
        /// Prints the selected branch fridge by fridge. It collects a signature, checks the printer
        /// and the branch selection, asks for a date range, then for each fridge selects it in the
        /// analysis combo, rebuilds the data view and prints it as a separate job.
        /// </summary>
        private void bBranchPrint_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current user and the saved signature; its result is kept
            // in pSignature before any printing begins.
            PrintOptions po = new PrintOptions(data.user, configurationUser.Signature);
            if (po.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            pSignature = po.Get();

            // The printer is checked only after the options dialog, so the user picks options even
            // when no valid printer exists.
            if (!printDocument.PrinterSettings.IsValid)
            {
                epError.SetError(bBranchPrint, locRM.GetString("strNoPrinter"));
                return;
            }
            epError.Clear();
            if (lvBranches.SelectedItems.Count != 1)
            {
                epError.SetError(bBranchPrint, locRM.GetString("strBranchSelect") + " " + configurationTSLog21.GroupLabel);
                return;
            }
            // A selected row whose Tag is null gets the same error as having no single selection.
            BRANCH branch = (BRANCH)lvBranches.SelectedItems[0].Tag;
            if (branch == null)
            {
                epError.SetError(bBranchPrint, locRM.GetString("strBranchSelect") + " " + configurationTSLog21.GroupLabel);
                return;
            }
            // The branch is set in the analysis combo before the loop below searches
            // cbADSFridge.Items, so fridges are matched against whatever that combo holds at this
            // point.
            cbADSBranch.SelectedItem = branch;
            string branchName = branch.ToString();

            // A non-numeric tbBPD leaves the default of 30 days; for example "7" makes the dialog
            // open with a range from seven days ago to now.
            int days = 30;
            try { days = Convert.ToInt32(tbBPD.Text); }
            catch (Exception) { }
            SelectDataRange sdr = new SelectDataRange();
            sdr.dtFrom.Value = System.DateTime.Now.AddDays(-days);
            sdr.dtTo.Value = System.DateTime.Now;
            if (sdr.ShowDialog() != DialogResult.OK)
                return;
            // The chosen range is written to the analysis date pickers; nothing else carries it
            // into the loop below.
            dtpADFFrom.Value = sdr.dtFrom.Value;
            dtpADFTo.Value = sdr.dtTo.Value;

            // Fridges(branch, true) is copied into a list first, so the loop works on a snapshot
            // while FillDataView and combo selection run.
            List<FRIDGE> copy = new List<FRIDGE>();
            foreach (FRIDGE f in data.Fridges(branch, true)) copy.Add(f);

            foreach (FRIDGE f in copy)
            {
                // isFound starts true and turns false when a combo item with the same Name is
                // found and selected; if it is still true after the inner loop, no match exists
                // and that fridge is skipped without printing.
                bool isFound = true;
                foreach (FRIDGE fridgeCB in cbADSFridge.Items)
                {
                    if (fridgeCB.Name.Equals(f.Name))
                    {
                        isFound = false;
                        cbADSFridge.SelectedItem = fridgeCB;
                        break;
                    }
                }
                if (isFound) continue;
                string fridgeName = f.ToString();
                FillDataView(true);
                // A fridge whose analysis has no points is not printed; each printed fridge is its
                // own job named "branch - fridge", with ResetPrint run first.
                if (Analysis.Points.Count > 0)
                {
                    ResetPrint();
                    printDocument.OriginAtMargins = false;
                    printDocument.DocumentName = branchName + " - " + fridgeName;
                    printDocument.Print();
                }
            }
        }

        #endregion
        #region Workstations

        /// <summary>
        /// Delete is enabled only when the workstation's Last equals DateTime.MinValue, the same
        /// case that bWDelete_Click removes outright.
        /// </summary>
        private void lvWorkstations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvWorkstations.SelectedItems.Count == 1)
            {
                bWEdit.Enabled = true;
                WORKSTATION w = (WORKSTATION)lvWorkstations.SelectedItems[0].Tag;
                bWDelete.Enabled = (w.Last == DateTime.MinValue);
            }
            else
            {
                bWEdit.Enabled = false;
                bWDelete.Enabled = false;
            }
        }

        private void bWAdd_Click(object sender, EventArgs e)
        {
            // Returns silently when no data or workstation list is loaded.
            if (data == null || data.Workstations == null) return;
            // Every existing workstation name is passed to the form, since the new workstation has
            // no name of its own to exclude.
            List<string> names = new List<string>();
            for (int idx = 0; idx < data.Workstations.Count; idx++)
                names.Add(data.Workstations[idx].Name);
            WORKSTATION newWorkstation = new WORKSTATION();
            WorkstationForm wf = new WorkstationForm(newWorkstation, locRM, names, true);
            if (wf.ShowDialog() != DialogResult.OK)
                return;
            data.Insert(wf.Workstation);
            data.AddTrace(TRACE.ACTION.INSERTED, "Added workstation " + newWorkstation.Name);
            FillWorkstation();
        }

        private void bWEdit_Click(object sender, EventArgs e)
        {
            if (lvWorkstations.SelectedItems.Count != 1) return;
            if (data == null || data.Workstations == null) return;

            WORKSTATION selectedWorkstation = (WORKSTATION)lvWorkstations.SelectedItems[0].Tag;
            // Validity is read before the dialog can modify the object; the result decides whether
            // a HACKED trace precedes the update.
            bool was_hacked = !selectedWorkstation.IsValid(VERSION.Last());

            // The selected workstation's own name is left out, so the form receives only the names
            // of the other workstations.
            List<string> names = new List<string>();
            for (int idx = 0; idx < data.Workstations.Count; idx++)
            {
                if (!data.Workstations[idx].Name.Equals(selectedWorkstation.Name))
                    names.Add(data.Workstations[idx].Name);
            }
            // The last argument is false only when the selected workstation has the same Id as the
            // current data.workstation.
            WorkstationForm wf = new WorkstationForm(selectedWorkstation, locRM, names, selectedWorkstation.Id != data.workstation.Id);
            if (wf.ShowDialog() != DialogResult.OK)
                return;
            // Unlike the other edit handlers, no ChangesReporter is used here, so Update and a
            // MODIFIED trace run on every OK even if nothing changed.
            if (was_hacked)
            {
                data.AddTrace(TRACE.ACTION.HACKED, "Workstation " + selectedWorkstation.Name + " was hacked.");
            }
            data.Update(wf.Workstation);
            data.AddTrace(TRACE.ACTION.MODIFIED, "Workstation " + selectedWorkstation.Name + " changed.");
            FillWorkstation();
        }

        private void bWDelete_Click(object sender, EventArgs e)
        {
            if (lvWorkstations.SelectedItems.Count != 1) return;
            WORKSTATION selectedWorkstation = (WORKSTATION)lvWorkstations.SelectedItems[0].Tag;
            // The current workstation is recognised by Name, not Id; deleting it is refused with a
            // stop message.
            if (data.workstation.Name.Equals(selectedWorkstation.Name))
            {
                MessageBox.Show(locRM.GetString("strCanNotDeleteCurrentWorkstation"),
                    locRM.GetString("strWarning"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show(
                locRM.GetString("strWorkstationDelete"),
                locRM.GetString("strWarning"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // A workstation with no recorded Last time is deleted from storage; any other is kept
            // with Deleted set, so its row stays.
            if (selectedWorkstation.Last.Ticks == DateTime.MinValue.Ticks)
            {
                data.Delete(selectedWorkstation);
                data.AddTrace(TRACE.ACTION.DELETED, "Workstation " + selectedWorkstation.Name + " deleted.");
            }
            else
            {
                selectedWorkstation.Deleted = true;
                data.Update(selectedWorkstation);
                data.AddTrace(TRACE.ACTION.DELETED, "Workstation " + selectedWorkstation.Name + " marked as deleted.");
            }
            FillWorkstation();
        }

        #endregion
        #region Setup New Workstation

        /// <summary>
        /// Switches this installation to another workstation record, creating that workstation's
        /// configuration if none is stored, then reloads the setup controls and saves the choice to
        /// the options file.
        /// </summary>
        private void bSetupWorkstation_Click(object sender, EventArgs e)
        {
            // The current workstation is taken from tbSetupWorkstation.Tag, which is set at the
            // end of this method.
            WorkstationSelection ws = new WorkstationSelection(data.Workstations, (WORKSTATION)tbSetupWorkstation.Tag);
            if (ws.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            if (ws.Workstation == null) return;
            // Choosing the workstation already named in optionsData changes nothing and writes no
            // trace.
            if (optionsData.Workstation.Equals(ws.Workstation.Name)) return;
            CONFIGURATION configuration = data.Configuration(CONFIGURATION.TYPE.TSLOG21_WORKSTATION, ws.Workstation.Id);
            // With no stored configuration for this workstation Id, one is built with the current
            // time and RootFolder set to commonApplicationData; the INSERTED trace is written only
            // when Insert returns true.
            if (configuration == null)
            {
                configuration = new CONFIGURATION(CONFIGURATION.TYPE.TSLOG21_WORKSTATION, ws.Workstation.Id);
                configurationWorkstation = new CONFIGURATION_SETTINGS_WORKSTATION(System.DateTime.Now);
                configurationWorkstation.RootFolder = commonApplicationData.ToString();
                configuration.Data = configurationWorkstation.Data;
                if (data.Insert(configuration))
                {
                    data.AddTrace(TRACE.ACTION.INSERTED, "Added " + configurationWorkstation);
                }
            }
            // In both paths configurationWorkstation is rebuilt from the stored When and Data, so
            // a new and an existing configuration load the same way before LoadWorkstationSetup.
            configurationWorkstation = CONFIGURATION_SETTINGS_WORKSTATION.C4D(configuration.When, configuration.Data);
            LoadWorkstationSetup();
            // The trace is written before optionsData.Workstation is overwritten, so it records
            // the old name beside the new one.
            data.AddTrace(TRACE.ACTION.CONFIGURATION, "Configuration changed", optionsData.Workstation, ws.Workstation.Name);
            optionsData.Workstation = ws.Workstation.Name;
            optionsData.Save(commonApplicationData.ToString());
            // data.workstation, both text boxes and the Tag are updated after the options file is
            // saved.
            data.workstation = ws.Workstation;
            tbWorkstation.Text = tbSetupWorkstation.Text = data.workstation.Name;
            tbSetupWorkstation.Tag = data.workstation;
        }
        #endregion
        #region Users
        private void lvUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvUsers.SelectedItems.Count == 1)
            {
                bUEdit.Enabled = true;
                USER user = (USER)lvUsers.SelectedItems[0].Tag;
                // As for workstations, Delete is enabled only when the user's Last equals
                // DateTime.MinValue.
                bUDelete.Enabled = (user.Last == DateTime.MinValue);
            }
            else
            {
                bUEdit.Enabled = false;
                bUDelete.Enabled = false;
            }
        }

        private void bUAdd_Click(object sender, EventArgs e)
        {
            List<string> logins = new List<string>();
            foreach (USER u in data.Users)
            {
                logins.Add(u.Login);
            }
            // A null user tells the form to create a new one; the full login list is passed
            // because there is no own login to exclude.
            UserForm uf = new UserForm(data.user.Level, null, data, locRM, logins, true);
            DialogResult dr = uf.ShowDialog();
            if (dr != System.Windows.Forms.DialogResult.OK)
            {
                // An Abort result still refreshes the user list although nothing is inserted here.
                if (dr == System.Windows.Forms.DialogResult.Abort) FillUsers();
                return;
            }
            data.Insert(uf.U);
            // Permissions are written after Insert, for the same user object the form returned.
            data.UpdatePermissions(uf.U, uf.Permissions);
            data.AddTrace(TRACE.ACTION.INSERTED, "Added users " + uf.U.Login);
            FillUsers();
        }

        private void bUDelete_Click(object sender, EventArgs e)
        {
            if (lvUsers.SelectedItems.Count != 1) return;
            // Users whose Level is below MODIFY cannot delete; the method returns silently.
            if ((int)data.user.Level < (int)USER.ACCESS.MODIFY) return;
            USER u = (USER)lvUsers.SelectedItems[0].Tag;
            if (data.user.Login.Equals(u.Login))
            {
                MessageBox.Show(locRM.GetString("strCurrentUserDeleting"),
                    locRM.GetString("strWarning"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                return;
            }
            // If the target has MODIFY or higher, every user at that level is counted, the target
            // included; a count of 1 means the target is the last one and the delete is silently
            // refused. With two such users, mc is 2 and the delete proceeds.
            if (u.Level >= USER.ACCESS.MODIFY)
            {
                int mc = 0;
                foreach (USER i in data.Users)
                {
                    if (i.Level >= USER.ACCESS.MODIFY) mc++;
                }
                if (mc == 1) return;
            }
            if (MessageBox.Show(
                locRM.GetString("strDeleteUser"),
                locRM.GetString("strWarning"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Users are never removed from storage here; they are only marked Deleted.
            u.Deleted = true;
            data.Update(u);
            FillUsers();
            data.AddTrace(TRACE.ACTION.DELETED, "User " + u.Login + " marked as deleted.");
        }

        private void bUEdit_Click(object sender, EventArgs e)
        {
            if (lvUsers.SelectedItems.Count != 1) return;
            if ((int)data.user.Level < (int)USER.ACCESS.MODIFY) return;

            USER user = (USER)lvUsers.SelectedItems[0].Tag;
            // Validity is read before the dialog so a HACKED trace reflects the state found, not
            // the edited one.
            bool was_hacked = !user.IsValid(VERSION.Last());

            List<string> logins = new List<string>();
            foreach (USER u in data.Users)
            {
                if (u.Login.Equals(user.Login)) continue;
                logins.Add(u.Login);
            }

            // The snapshot is taken before the form edits the same user object; GetChanges
            // compares it afterwards.
            ChangesReporter reporter = new ChangesReporter(user);

            UserForm uf = new UserForm(data.user.Level, user, data, locRM, logins, true);
            if (uf.ShowDialog() != DialogResult.OK) return;

            // Permissions are read and saved at the end even when changes is empty, so a
            // permission-only edit is stored without MODIFIED traces.
            Dictionary<string, ChangesReporter.CHANGE> changes = reporter.GetChanges(user);
            BindingList<PERMISSION> vNewPermissions = uf.Permissions;
            if (changes.Count > 0)
            {
                if (was_hacked)
                {
                    data.AddTrace(TRACE.ACTION.HACKED, "User " + user.Login + " was hacked.");
                }
                data.Update(user);
                FillUsers();
                foreach (KeyValuePair<string, ChangesReporter.CHANGE> change in changes)
                {
                    // One trace per changed field; a null Before or After leaves the text after
                    // "was" or "set to" empty.
                    data.AddTrace(TRACE.ACTION.MODIFIED, "User " + user.Login + " changed.",
                        change.Key + " was " + change.Value.Before?.ToString(),
                        change.Key + " set to " + change.Value.After?.ToString());
                }
            }
            data.UpdatePermissions(user, vNewPermissions);
        }

        #endregion
        #region Profiles

        private void lvProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvProfiles.SelectedItems.Count == 1)
            {
                bPEdit.Enabled = true;
                List<int> fridges = data.ProfileIsUsed((PROFILE)lvProfiles.SelectedItems[0].Tag);
                // Delete is enabled only when ProfileIsUsed returns no fridge ids for the profile.
                bPDelete.Enabled = (fridges.Count == 0);
            }
            else
            {
                bPEdit.Enabled = false;
                bPDelete.Enabled = false;
            }
        }

        private void bPAdd_Click(object sender, EventArgs e)
        {
            List<string> names = new List<string>();
            foreach (PROFILE p in data.Profiles)
            {
                names.Add(p.Name);
            }
            // A null profile tells the form to create a new one, checked against every existing
            // name.
            ProfileForm pf = new ProfileForm(null, locRM, names);
            if (pf.ShowDialog() != DialogResult.OK)
                return;
            data.Insert(pf.P);
            FillProfiles();
            data.AddTrace(TRACE.ACTION.INSERTED, "Added profile " + pf.P.Name);
        }

        private void bPDelete_Click(object sender, EventArgs e)
        {
            if (lvProfiles.SelectedItems.Count != 1) return;
            if (MessageBox.Show(
                locRM.GetString("strDeleteProfile"),
                locRM.GetString("strWarning"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            PROFILE p = (PROFILE)lvProfiles.SelectedItems[0].Tag;
            // Deleted is set before DeletedName is called; a non-empty result replaces the name,
            // an empty string keeps the old one, and the trace shows whichever name was saved.
            p.Deleted = true;
            string sDeletedName = data.DeletedName(p);
            p.Name = (sDeletedName.Equals(string.Empty)) ? p.Name : sDeletedName;
            data.Update(p);
            FillProfiles();
            data.AddTrace(TRACE.ACTION.DELETED, "Profile " + p.Name + " marked as deleted.");
        }

        private void bPEdit_Click(object sender, EventArgs e)
        {
            if (lvProfiles.SelectedItems.Count != 1) return;
            PROFILE p = (PROFILE)lvProfiles.SelectedItems[0].Tag;
            // Validity is captured before the form can alter the profile.
            bool was_hacked = !p.IsValid(VERSION.Last());
            List<string> names = new List<string>();
            foreach (PROFILE a in data.Profiles)
            {
                if (a.Name.Equals(p.Name)) continue;
                names.Add(a.Name);
            }

            // The snapshot precedes the dialog; only fields GetChanges reports lead to Update and
            // traces.
            ChangesReporter reporter = new ChangesReporter(p);
            ProfileForm pf = new ProfileForm(p, locRM, names);
            if (pf.ShowDialog() != DialogResult.OK)
                return;
            Dictionary<string, ChangesReporter.CHANGE> changes = reporter.GetChanges(p);
            if (changes.Count > 0)
            {
                if (was_hacked)
                {
                    data.AddTrace(TRACE.ACTION.HACKED, "Profile " + p.Name + " was hacked.");
                }
                data.Update(p);
                FillProfiles();
                foreach (KeyValuePair<string, ChangesReporter.CHANGE> change in changes)
                {
                    data.AddTrace(TRACE.ACTION.MODIFIED, "Profile " + p.Name + " changed.",
                        change.Key + " was " + change.Value.Before?.ToString(),
                        change.Key + " set to " + change.Value.After?.ToString());
                }
            }
        }
        #endregion
        #region Branches

        private void lvBranches_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit and Delete are enabled together for exactly one selection; otherwise the fridge
            // list is filled with a null branch.
            bBEdit.Enabled = bBDelete.Enabled = (lvBranches.SelectedItems.Count == 1);
            if (lvBranches.SelectedItems.Count != 1)
            {
                FillLVFridges(null);
                return;
            }
            FillLVFridges((BRANCH)lvBranches.SelectedItems[0].Tag);
        }

        private void bBAdd_Click(object sender, EventArgs e)
        {
            List<string> names = new List<string>();
            foreach (BRANCH b in data.Branches)
            {
                names.Add(b.Name);
            }
            // The configured GroupLabel is passed so the form and the trace use the configured
            // term for a branch.
            BranchForm bf = new BranchForm(null, locRM, names, configurationTSLog21.GroupLabel);
            if (bf.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            data.Insert(bf.B);
            FillBranches();
            data.AddTrace(TRACE.ACTION.INSERTED, "Added " + configurationTSLog21.GroupLabel + " " + bf.B.Name);
        }

        private void bBDelete_Click(object sender, EventArgs e)
        {
            if (lvBranches.SelectedItems.Count != 1) return;
            if (MessageBox.Show(
                locRM.GetString("strDeleteBranch"),
                locRM.GetString("strWarning"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            BRANCH b = (BRANCH)lvBranches.SelectedItems[0].Tag;
            // Only the branch row is marked Deleted; its fridges are not changed here.
            b.Deleted = true;
            data.Update(b);
            FillBranches();
            data.AddTrace(TRACE.ACTION.DELETED, configurationTSLog21.GroupLabel + " " + b.Name + " marked as deleted.");
        }

        private void bBEdit_Click(object sender, EventArgs e)
        {
            if (lvBranches.SelectedItems.Count != 1) return;
            BRANCH b = (BRANCH)lvBranches.SelectedItems[0].Tag;
            // Same sequence as profiles: validity check, snapshot, dialog, then update and traces
            // only when fields changed.
            bool was_hacked = !b.IsValid(VERSION.Last());
            List<string> names = new List<string>();
            foreach (BRANCH a in data.Branches)
            {
                if (a.Name.Equals(b.Name)) continue;
                names.Add(a.Name);
            }

            ChangesReporter reporter = new ChangesReporter(b);

            BranchForm bf = new BranchForm(b, locRM, names, configurationTSLog21.GroupLabel);

            if (bf.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            Dictionary<string, ChangesReporter.CHANGE> changes = reporter.GetChanges(b);
            if (changes.Count > 0)
            {
                if (was_hacked)
                {
                    data.AddTrace(TRACE.ACTION.HACKED, configurationTSLog21.GroupLabel + " " + b.Name + " was hacked.");
                }
                data.Update(b);
                FillBranches();
                foreach (KeyValuePair<string, ChangesReporter.CHANGE> change in changes)
                {
                    data.AddTrace(TRACE.ACTION.MODIFIED, configurationTSLog21.GroupLabel + " " + b.Name + " changed.",
                        change.Key + " was " + change.Value.Before?.ToString(),
                        change.Key + " set to " + change.Value.After?.ToString());
                }
            }
        }

        #endregion
        #region Fridges

        private void lvFridges_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edit and Hide are enabled together only when exactly one fridge is selected.
            bFEdit.Enabled = bFHide.Enabled = (lvFridges.SelectedItems.Count == 1);
        }

        private void bFAdd_Click(object sender, EventArgs e)
        {
            epError.Clear();
            if (lvBranches.SelectedItems.Count != 1)
            {
                epError.SetError(bFAdd, locRM.GetString("strBranchSelect") + " " + configurationTSLog21.GroupLabel);
                return;
            }
            List<string> names = new List<string>();
            // Names come only from fridges of the selected branch, so the list passed to the form
            // is scoped to that branch.
            foreach (FRIDGE f in data.Fridges((BRANCH)lvBranches.SelectedItems[0].Tag, true))
            {
                names.Add(f.Name);
            }
            FridgeForm ff = new FridgeForm(null, data, locRM, names,
                configurationTSLog21.SensorLabel, configurationTSLog21.Enableprofiles);
            if (ff.ShowDialog() != DialogResult.OK)
                return;
            // The branch Id is assigned after the dialog, from the branch still selected, before
            // Insert.
            ff.F.BId = ((BRANCH)lvBranches.SelectedItems[0].Tag).Id;
            data.Insert(ff.F);
            FillLVFridges((BRANCH)lvBranches.SelectedItems[0].Tag);
            // Called with null arguments to refresh the analysis side after the new fridge exists.
            cbADSBranch_SelectedIndexChanged(null, null);
            data.AddTrace(TRACE.ACTION.INSERTED, "Added " + configurationTSLog21.SensorLabel + " " + ff.F.Name);
        }

        private void bFEdit_Click(object sender, EventArgs e)
        {
            epError.Clear();
            // A missing branch selection is reported on the Add button.
            if (lvBranches.SelectedItems.Count != 1)
            {
                epError.SetError(bFAdd, locRM.GetString("strBranchSelect") + " " + configurationTSLog21.GroupLabel);
                return;
            }
            if (lvFridges.SelectedItems.Count != 1)
                return;
            FRIDGE f = (FRIDGE)lvFridges.SelectedItems[0].Tag;
            bool was_hacked = !f.IsValid(VERSION.Last());
            List<string> names = new List<string>();
            foreach (FRIDGE a in data.Fridges((BRANCH)lvBranches.SelectedItems[0].Tag, true))
            {
                if (a.Name.Equals(f.Name)) continue;
                names.Add(a.Name);
            }

            ChangesReporter reporter = new ChangesReporter(f);

            FridgeForm ff = new FridgeForm(f, data, locRM, names,
                configurationTSLog21.SensorLabel, configurationTSLog21.Enableprofiles);
            if (ff.ShowDialog() != DialogResult.OK)
                return;
            // If data.Node returns a node for this fridge's Id, Deleted is cleared before
            // GetChanges, so the cleared flag counts as a change and is saved by Update.
            NODE n = data.Node(f.Id);
            if (n != null) f.Deleted = false;
            Dictionary<string, ChangesReporter.CHANGE> changes = reporter.GetChanges(f);
            if (changes.Count > 0)
            {
                if (was_hacked)
                {
                    data.AddTrace(TRACE.ACTION.HACKED, configurationTSLog21.SensorLabel + " " + f.Name + " was hacked.");
                }
                data.Update(f);
                FillLVFridges((BRANCH)lvBranches.SelectedItems[0].Tag);

                foreach (KeyValuePair<string, ChangesReporter.CHANGE> change in changes)
                {
                    data.AddTrace(TRACE.ACTION.MODIFIED, configurationTSLog21.SensorLabel + " " + f.Name + " changed.",
                        change.Key + " was " + change.Value.Before?.ToString(),
                        change.Key + " set to " + change.Value.After?.ToString());
                }
            }
            // Nodes are refreshed after every confirmed dialog, whether or not fields changed.
            FillNodes();
        }

        private void bFDelete_Click(object sender, EventArgs e)
        {
            epError.Clear();
            if (lvBranches.SelectedItems.Count != 1)
            {
                epError.SetError(bFHide, locRM.GetString("strBranchSelect") + " " + configurationTSLog21.GroupLabel);
                return;
            }
            if (lvFridges.SelectedItems.Count != 1)
            {
                epError.SetError(bFEdit, locRM.GetString("strFridgeSelect") + " " + configurationTSLog21.SensorLabel);
                return;
            }
            FRIDGE f = (FRIDGE)lvFridges.SelectedItems[0].Tag;
            if (MessageBox.Show(locRM.GetString("strDeleteFridge"),
                locRM.GetString("strRequest"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The fridge is marked Deleted and saved first; then any node returned for its Id gets
            // FId set to -1 and is saved too.
            f.Deleted = true;
            data.Update(f);
            NODE n = data.Node(f.Id);
            if (n != null)
            {
                n.FId = -1;
                data.Update(n);
            }
            FillLVFridges((BRANCH)lvBranches.SelectedItems[0].Tag);
            data.AddTrace(TRACE.ACTION.DELETED, configurationTSLog21.SensorLabel + " " + f.Name + " marked as deleted.");
        }


        /// <summary>
        /// Toggling the hidden checkbox reloads the fridge list for the selected branch, or with
        /// null when none is selected.
        /// </summary>
        private void cbHidden_CheckedChanged(object sender, EventArgs e)
        {
            if (lvBranches.SelectedItems.Count != 1)
            {
                FillLVFridges(null);
                return;
            }
            FillLVFridges((BRANCH)lvBranches.SelectedItems[0].Tag);
        }
        #endregion
        #region Loaders

        /// <summary>
        /// Copies the current user configuration into the setup controls; the overscan values are
        /// cast to decimal for the numeric controls.
        /// </summary>
        private void LoadUserSetup()
        {
            tbSAlarmDays.Text = configurationUser.AlarmDays.ToString();
            tbBPD.Text = configurationUser.BranchPrintDays.ToString();

            ucSignatureSetup.Set(configurationUser.Signature);

            tbAView.Text = configurationUser.DataViewDays.ToString();
            cbPrintTable.Checked = configurationUser.PrintTable;
            cbShowListAlarmFridge.Checked = configurationUser.ShowListAlarmFridge;
            cVisualDataViewerShow.Checked = configurationUser.ShowVisualDataOnStart;

            nudReportOverscanTop.Value = (decimal)configurationUser.ReportOverscanTop;
            nudReportOverscanLeft.Value = (decimal)configurationUser.ReportOverscanLeft;
            nudReportOverscanBottom.Value = (decimal)configurationUser.ReportOverscanBottom;
            nudReportOverscanRight.Value = (decimal)configurationUser.ReportOverscanRight;
        }

        private void LoadWorkstationSetup()
        {
            tbSDPath.Text = configurationWorkstation.RootFolder;
            // A local folder that does not exist is created; network paths are not checked or
            // created, and a failed create is only written to the console.
            if (!OptionsData.IsNetworkPath(tbSDPath.Text) && !Directory.Exists(tbSDPath.Text))
            {
                try { Directory.CreateDirectory(tbSDPath.Text); }
                catch (Exception e) { Console.WriteLine(e.Message); }
            }

            // Setting NumericUpDown.Value outside its Minimum to Maximum range throws
            // ArgumentOutOfRangeException; the catch leaves the control's previous value.
            try { nudMaxDelayMinutes.Value = configurationWorkstation.DelayMinutes; }
            catch (Exception) { }

            try { nudToggleUnitIntervalSeconds.Value = configurationWorkstation.ToggleUnitSeconds; }
            catch (Exception) { }

            try { nudToggleVisualizationIntervalSeconds.Value = configurationWorkstation.ToggleVisualizationSeconds; }
            catch (Exception) { }

            tsCycleVisualizations.Checked = configurationWorkstation.CycleVisualizations;

            // Status images are loaded only when PathExists.Check succeeds for the root folder
            // with the arguments given.
            if (PathExists.Check(configurationWorkstation.RootFolder, 20000, 60000))
            {
                // Each button maps to a status word and looks in RootFolder\VisualData for files
                // named Status plus that word with any extension, e.g. StatusAlarm.png; the first
                // file GetFiles returns is used.
                Button[] buttons = new Button[] { bVVStatusNone, bVVStatusGood, bVVStatusWarning, bVVStatusAlarm };
                foreach (Button b in buttons)
                {
                    try
                    {
                        string status = string.Empty;
                        if (b == bVVStatusNone) status = "None";
                        if (b == bVVStatusGood) status = "Good";
                        if (b == bVVStatusWarning) status = "Warning";
                        if (b == bVVStatusAlarm) status = "Alarm";
                        if (status.Equals(string.Empty)) break;
                        string vv = Path.Combine(configurationWorkstation.RootFolder, "VisualData");
                        string[] files = Directory.GetFiles(vv, "Status" + status + ".*");
                        if (files.Length > 0)
                        {
                            // Image.FromStream needs its stream for the image's lifetime, so a
                            // separate Bitmap copy is made; the stream and source image can then
                            // be disposed and the file is not held open.
                            using (FileStream fs = new FileStream(files[0], FileMode.Open, FileAccess.Read))
                            {
                                using (System.Drawing.Image img = System.Drawing.Image.FromStream(fs))
                                    b.BackgroundImage = new System.Drawing.Bitmap(img);
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
        }
        #endregion
    }
}
