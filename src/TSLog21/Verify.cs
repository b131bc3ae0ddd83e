/*
 * Lets the user choose which tables of a Database to check, which checks to run (hash, id) and a
 * date range, then runs Database.Verify per chosen table on a BackgroundWorker and gathers the
 * TRACE entries it returns. bStart_Click validates the choice and starts the worker, or asks it to
 * stop if it is already running. DoWork walks the tables array and calls Check for each ticked
 * box. Check pushes messages into the progress queue, and ProgressChanged drains that queue into
 * tbLog on the UI thread. RunWorkerCompleted fills lvLogBook, and after OK the caller reads the
 * result through Get.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21
{
	public partial class Verify : System.Windows.Forms.Form
	{
		private Database data; // current log21/sl120 file being checked
		/// <summary>
		/// Null before any run. A new list is made at the start of each run and filled by Check. It
		/// is set to null on error or cancellation, or when OK is clicked with cAddTrace unticked.
		/// </summary>
		private List<TRACE> traces; // list of errors found to be written into workstation trace of current file

		/// <summary>
		/// This order is the order in which tables are checked and in which the progress steps are
		/// counted.
		/// </summary>
		private CheckBox[] tables; // checkboxes for all tables

		/// <summary>
		/// Check writes to this from the worker thread and ProgressChanged reads it on the UI
		/// thread. A new queue is made for each run before the worker starts.
		/// </summary>
		private ConcurrentQueue<string> progress; // messages logged in log.
		public Verify(Database data, string GroupLabel, string SensorLabel, DateTime from, DateTime To)
		{
			InitializeComponent();

			this.data = data;

			// Check uses these caller-supplied texts as the progress messages for these two
			// tables.
			cTableBranches.Text = GroupLabel;
			cTableFridges.Text = SensorLabel;
			tables = new CheckBox[] {
				cTableWorkstations,
				cTableUsers,
				cTablePermissions,
				cTableBranches,
				cTableFridges,
				cTableFridgeProfiles,
				cTableRecordings,
				cTableErrors,
				cTableProfiles,
				cTableDataloggers,
				cTableHistory,
				cTableTraces };

			// These are only defaults, and DoWork ignores both pickers when cWhenever is ticked.
			dtpFrom.Value = from;
			dtpTo.Value = To;
		}

		/// <summary>
		/// Meant to be read after the dialog closes. It returns null unless a run finished without
		/// error or cancellation and cAddTrace was ticked at OK.
		/// </summary>
		public List<TRACE> Get()
		{
			return traces;
		}

		//check tables on click
		private void cAllTables_CheckedChanged(object sender, EventArgs e)
		{
			foreach (var c in tables) c.Checked = cAllTables.Checked;
		}

		/// <summary>
		/// The same button starts and stops a run. While the worker is busy, a click only requests
		/// cancellation, which DoWork honours between tables.
		/// </summary>
		private void bStart_Click(object sender, EventArgs e)
		{
			// start verifying data
			if (!bwVerify.IsBusy)
			{
				// prepare
				bCancel.Enabled = bOk.Enabled = false;

				// clear memory
				pbProgress.Value = 0;
				tbLog.Clear();
				lvLogBook.Items.Clear();
				progress = new ConcurrentQueue<string>();

				tbLog.AppendText("Starting\r\n");

				// prepare the log
				int ntables = 0;
				foreach (var c in tables) ntables += c.Checked ? 1 : 0;

				// parameter checks and the works
				if (ntables == 0)
				{
					tbLog.AppendText("No table selected\r\n");
					bCancel.Enabled = bOk.Enabled = true;
				}
				else if (!cCheckHash.Checked && !cCheckId.Checked)
				{
					tbLog.AppendText("No check selected\r\n");
					bCancel.Enabled = bOk.Enabled = true;
				}
				else
				{
					// The bar counts tables, not percent. For example, with 3 tables ticked,
					// DoWork reports 1, 2 and 3 as each one finishes, ending at Maximum.
					pbProgress.Maximum = ntables;

					// go!
					bwVerify.RunWorkerAsync();
				}
			}
			else
			{
				bwVerify.CancelAsync();
			}
		}

		/// <summary>
		/// Matches the box reference against each table box. The match enqueues a label and calls
		/// Verify with a new instance of that record type. It returns the number of issues found
		/// and adds them to the shared list.
		/// </summary>
		private int Check(int i, System.ComponentModel.BackgroundWorker worker, CheckBox table, bool hash, bool id, DateTime from, DateTime to)
		{
			List<TRACE> traces = null;

			if (table == cTableWorkstations)
			{
				progress.Enqueue("Workstations");
				worker.ReportProgress(i);
				traces = data.Verify(new WORKSTATION(), hash, id, from, to);
			}
			if (table == cTableUsers)
			{
				progress.Enqueue("Users");
				worker.ReportProgress(i);
				traces = data.Verify(new USER(), hash, id, from, to);
			}
			if (table == cTablePermissions)
			{
				progress.Enqueue("Permissions");
				worker.ReportProgress(i);
				traces = data.Verify(new PERMISSION(), hash, id, from, to);
			}
			if (table == cTableBranches)
			{
				progress.Enqueue(cTableBranches.Text);
				worker.ReportProgress(i);
				traces = data.Verify(new BRANCH(), hash, id, from, to);
			}
			if (table == cTableFridges)
			{
				progress.Enqueue(cTableFridges.Text);
				worker.ReportProgress(i);
				traces = data.Verify(new FRIDGE(), hash, id, from, to);
			}
			if (table == cTableFridgeProfiles)
			{
				progress.Enqueue("Fridge profiles");
				worker.ReportProgress(i);
				traces = data.Verify(new FRIDGEPROFILE(), hash, id, from, to);
			}
			if (table == cTableRecordings)
			{
				progress.Enqueue("Recordings");
				worker.ReportProgress(i);
				traces = data.Verify(new RECORDING(), hash, id, from, to);
			}
			if (table == cTableErrors)
			{
				progress.Enqueue("Errors");
				worker.ReportProgress(i);
				traces = data.Verify(new ERROR(), hash, id, from, to);
			}

			if (table == cTableProfiles)
			{
				progress.Enqueue("Profiles");
				worker.ReportProgress(i);
				traces = data.Verify(new PROFILE(), hash, id, from, to);
			}
			if (table == cTableDataloggers)
			{
				progress.Enqueue("Dataloggers");
				worker.ReportProgress(i);
				traces = data.Verify(new DATALOGGER(), hash, id, from, to);
			}
			if (table == cTableHistory)
			{
				progress.Enqueue("Datalogger history");
				worker.ReportProgress(i);
				traces = data.Verify(new HISTORY(), hash, id, from, to);
			}
			if (table == cTableTraces)
			{
				progress.Enqueue("Traces");
				worker.ReportProgress(i);
				traces = data.Verify(new TRACE(), hash, id, from, to);
			}

			// report progress along
			if (traces != null && traces.Count > 0)
			{
				// The tab indents the issue count under the table name just logged.
				progress.Enqueue("\tissue " + traces.Count);
				worker.ReportProgress(i);

				// The local list hides the field of the same name, so "this." is needed here.
				this.traces.AddRange(traces);
				return traces.Count;
			}

			return 0;
		}

		private void bwVerify_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			traces = new List<TRACE>();
			System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
			int i = 0;

			// check each selected table
			foreach (var table in tables)
			{
				// Checked only before each table, so a stop request lets the current Verify call
				// finish first.
				if (worker.CancellationPending)
				{
					e.Cancel = true;
					break;
				}

				// verifying the table
				if (table.Checked)
				{
					Check(
						i,
						worker,
						table,
						cCheckHash.Checked,
						cCheckId.Checked,
						cWhenever.Checked ? DateTime.MinValue : dtpFrom.Value,
						cWhenever.Checked ? DateTime.MaxValue : dtpTo.Value);

					// Counts only ticked tables, so the last report equals pbProgress.Maximum.
					i++;
					worker.ReportProgress(i);
				}
			}
		}

		private void bwVerify_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			// some progress has been done, zhow it
			pbProgress.Value = e.ProgressPercentage;

			// add the log detail too
			if (!string.Empty.Equals(progress)) // if there is at least on message available
			{
				// One call empties every message queued so far. TryDequeue failing ends the loop
				// rather than blocking.
				for (; progress.Count > 0;)
				{
					string s;
					if (!progress.TryDequeue(out s)) break;

					tbLog.AppendText(s + "\r\n");
				}
			}
		}

		private void bwVerify_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			bCancel.Enabled = bOk.Enabled = true;

			// an incomplete run offers no issues for the trace
			if (e.Error != null || e.Cancelled)
			{
				// Clearing traces here leaves the logbook empty and makes Get return null.
				tbLog.AppendText(e.Error != null ? e.Error.Message + "\r\n" : "Cancelled\r\n");
				traces = null;
			}

			// logbook --  add errors found
			if (traces != null)
			{
				foreach (var item in traces)
				{
					// Each row holds When, then subitems in column order Workstation, User,
					// Action, What, Before and After. The row Tag keeps the TRACE and two subitem
					// Tags keep its ids.
					var lvi = new ListViewItem(item.When.ToString());
					lvi.BackColor = lvi.BackColor;
					lvi.Tag = item;
					// Needed so each subitem's own BackColor is used instead of the row's.
					lvi.UseItemStyleForSubItems = false;
					var lvsi = new ListViewItem.ListViewSubItem();
					lvsi.BackColor = lvLogBook.BackColor;
					lvsi.Text = item.WName;
					lvsi.Tag = item.WId;
					lvi.SubItems.Add(lvsi);

					lvsi = new ListViewItem.ListViewSubItem();
					lvsi.BackColor = lvLogBook.BackColor;
					lvsi.Text = item.ULogin;
					lvsi.Tag = item.UId;
					lvi.SubItems.Add(lvsi);

					lvsi = new ListViewItem.ListViewSubItem();
					string t = string.Empty;

					t = item.Action.ToString();

					lvsi.Text = t;
					lvsi.Tag = item.Action;
					lvsi.BackColor = lvLogBook.BackColor;
					lvi.SubItems.Add(lvsi);

					lvsi = new ListViewItem.ListViewSubItem();
					lvsi.BackColor = lvLogBook.BackColor;
					lvsi.Text = item.What;
					lvi.SubItems.Add(lvsi);

					lvsi = new ListViewItem.ListViewSubItem();
					lvsi.BackColor = lvLogBook.BackColor;
					lvsi.Text = item.Before;
					lvi.SubItems.Add(lvsi);

					lvsi = new ListViewItem.ListViewSubItem();
					lvsi.BackColor = lvLogBook.BackColor;
					lvsi.Text = item.After;
					lvi.SubItems.Add(lvsi);

					lvLogBook.Items.Add(lvi);
				}
			}

			this.lvLogBook.EndUpdate();
			// cAddTrace is shown and pre-ticked only when issues were found. Its state when OK is
			// clicked decides whether the caller gets them.
			cAddTrace.Checked = cAddTrace.Visible = traces != null && traces.Count > 0;
		}

		private void bOk_Click(object sender, EventArgs e)
		{
			if (!cAddTrace.Checked) traces = null;

			DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
