/*
 * Progress window that a database upgrade reports into through an interface, with two progress
 * bars and a log box. Each call updates its control directly, or through Invoke when made from
 * another thread. It then calls Application.DoEvents so pending window messages are processed
 * while the caller keeps working.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlreDex
{
    public class DatabaseUpgrade : Form, TSLog21Data.Database.DatabaseUpgradeProgressInterface
    {
        private ProgressBar pbCurrentProcess;
        private ProgressBar pbOveall;
        private TextBox tbLog;
        private Label lProcess;
        private Label lOverall;
        private IContainer components = null;

        public DatabaseUpgrade()
        {
            InitializeComponent();
        }

        public void CurrentProgress(int p)
        {
            // Clamps to the bar's range, because setting Value outside Minimum..Maximum throws.
            // With the default 0..100, 150 becomes 100 and -5 becomes 0.
            if (p < pbCurrentProcess.Minimum) p = pbCurrentProcess.Minimum;

            if (p > pbCurrentProcess.Maximum) p = pbCurrentProcess.Maximum;

            // An unchanged value skips both the Invoke and the DoEvents.
            if (pbCurrentProcess.Value == p) return;

            if (pbCurrentProcess.InvokeRequired)
                pbCurrentProcess.Invoke((Action)(() => pbCurrentProcess.Value = p));
            else
                pbCurrentProcess.Value = p;

            Application.DoEvents();
        }

        public void Log(string s)
        {
            // CRLF is the line break a multiline TextBox shows, so each call appears as its own
            // line.
            s += "\r\n";

            if (tbLog.InvokeRequired)
                tbLog.Invoke((Action)(() => tbLog.AppendText(s)));
            else
                tbLog.AppendText(s);

            Application.DoEvents();
        }


        public void OverallProgress(int p)
        {
            // Same clamping as CurrentProgress, applied to the overall bar.
            if (p < pbOveall.Minimum) p = pbOveall.Minimum;

            if (p > pbOveall.Maximum) p = pbOveall.Maximum;

            if (pbOveall.Value == p) return;

            if (pbOveall.InvokeRequired)
                pbOveall.Invoke((Action)(() => pbOveall.Value = p));
            else
                pbOveall.Value = p;

            Application.DoEvents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DatabaseUpgrade));
            this.pbCurrentProcess = new ProgressBar();
            this.pbOveall = new ProgressBar();
            this.tbLog = new TextBox();
            this.lProcess = new Label();
            this.lOverall = new Label();
            this.SuspendLayout();
            // 
            // pbCurrentProcess
            // 
            this.pbCurrentProcess.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbCurrentProcess.Location = new Point(119, 309);
            this.pbCurrentProcess.Name = "pbCurrentProcess";
            this.pbCurrentProcess.Size = new Size(571, 23);
            this.pbCurrentProcess.TabIndex = 0;
            // 
            // pbOveall
            // 
            this.pbOveall.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pbOveall.Location = new Point(119, 338);
            this.pbOveall.Name = "pbOveall";
            this.pbOveall.Size = new Size(571, 23);
            this.pbOveall.TabIndex = 1;
            // 
            // tbLog
            // 
            this.tbLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbLog.Enabled = false;
            this.tbLog.Location = new Point(12, 12);
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.Size = new Size(678, 291);
            this.tbLog.TabIndex = 2;
            // 
            // lProcess
            // 
            this.lProcess.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lProcess.AutoSize = true;
            this.lProcess.Location = new Point(12, 314);
            this.lProcess.Name = "lProcess";
            this.lProcess.Size = new Size(81, 13);
            this.lProcess.TabIndex = 3;
            this.lProcess.Text = "Current process";
            // 
            // lOverall
            // 
            this.lOverall.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lOverall.AutoSize = true;
            this.lOverall.Location = new Point(12, 343);
            this.lOverall.Name = "lOverall";
            this.lOverall.Size = new Size(40, 13);
            this.lOverall.TabIndex = 4;
            this.lOverall.Text = "Overall";
            // 
            // DatabaseUpgrade
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(698, 369);
            this.ControlBox = false;
            this.Controls.Add(this.lOverall);
            this.Controls.Add(this.lProcess);
            this.Controls.Add(this.tbLog);
            this.Controls.Add(this.pbOveall);
            this.Controls.Add(this.pbCurrentProcess);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabaseUpgrade";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Database upgrade";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
