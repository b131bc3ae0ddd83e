/*
 * User control that backs up a Database to a path typed or chosen by the user. Set, or the
 * two-argument constructor, must supply the ResourceManager and Database before Backup is clicked,
 * since the click handler uses both. The Backup click checks that the destination's folder exists,
 * then calls Database.Backup. It passes BackupRestoreProgress as the callback that updates the
 * status label and progress bar. Errors show through the ErrorProvider instead of escaping the
 * handler.
 */
using System;
using System.Windows.Forms;
using TSLog21Data;
using System.IO;
using System.Resources;

namespace TSLog21
{
  public class ucBackup : UserControl
  {
    private ResourceManager locRM = null;
    private Database data = null;

    private System.Windows.Forms.GroupBox gbBRStatus;
    private System.Windows.Forms.Label lBRProcess;
    private System.Windows.Forms.ProgressBar pbBRProgress;
    private System.Windows.Forms.Label lDestination;
    private System.Windows.Forms.Button bBBrowse;
    public System.Windows.Forms.TextBox tbBackup;
    private System.Windows.Forms.Button bBackup;
    private System.Windows.Forms.ErrorProvider epError;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clears both dependencies; the parameterless constructor leaves the control unusable until
    /// Set is called.
    /// </summary>
    private void Init()
    {
      locRM = null;
      data = null;
    }

    public ucBackup()
    {
      InitializeComponent();
      Init();
    }

    public void Set(ResourceManager locRM, Database data)
    {
      this.locRM = locRM;
      this.data = data;
    }
    
    public ucBackup(ResourceManager locRM, Database data)
    {
      InitializeComponent();
      Init();
      Set(locRM, data);
    }

    /// <summary>
    /// Callback from Database.Backup, which may call it from a worker thread, so each control is
    /// updated through Invoke when needed.
    /// </summary>
    private void BackupRestoreProgress(double p, String s)
    {
      if (lBRProcess.InvokeRequired)
      {
        // Runs on Worker Thread
        lBRProcess.Invoke((MethodInvoker)delegate
        {
          lBRProcess.Text = s;
        });
      }
      else
      {
        lBRProcess.Text = s;
      }
      if (pbBRProgress.InvokeRequired)
      {
        pbBRProgress.Invoke((MethodInvoker)delegate
        {
          // The percentage is truncated and written only when it changes and stays below Maximum,
          // which is not set here and so keeps its default of 100. For example, 99.7 sets 99,
          // while 100.0 leaves the bar at its last value.
          if (pbBRProgress.Value != (int)p && (int)p<pbBRProgress.Maximum) pbBRProgress.Value = (int)p;
        });
      }
      else
      {
        if (pbBRProgress.Value != (int)p && (int)p < pbBRProgress.Maximum) pbBRProgress.Value = (int)p;
      }
    }

    public void bBackup_Click(object sender, EventArgs e)
    {
      epError.Clear();
      lBRProcess.Text = "";
      pbBRProgress.Value = 0;

      // GetDirectoryName drops the last path part, so "D:\bak\" checks "D:\bak" and "D:\bak\x"
      // also checks "D:\bak".
      if (tbBackup.Text.Length == 0 || !Directory.Exists(Path.GetDirectoryName(tbBackup.Text)))
      {
        epError.SetError(tbBackup, locRM.GetString("strInvalidDestination"));
        return;
      }

      this.Cursor = Cursors.WaitCursor;
      try
      {
        // Backup runs synchronously, so the wait cursor stays until it returns or throws.
        data.Backup(tbBackup.Text, new Database.BackupRestoreProgress(BackupRestoreProgress));
      }
      catch (Exception ex)
      {
        Console.WriteLine("Exception during processing {0}", ex);
        // The failure is shown on the Backup button, and the cursor is reset here because the code
        // after the catch is skipped.
        epError.SetError(bBackup, ex.Message);
        this.Cursor = Cursors.Default;
        return;
      }

      lBRProcess.Text = "";
      pbBRProgress.Value = 0;
      this.Cursor = Cursors.Default;
      MessageBox.Show(this, locRM.GetString("strBackupExecuted"), "", 
                      MessageBoxButtons.OK, MessageBoxIcon.Information);
    }
    
    private void bBBrowse_Click(object sender, EventArgs e)
    {
      FolderBrowserDialog fbd = new FolderBrowserDialog();
      fbd.SelectedPath = tbBackup.Text;
      if (fbd.ShowDialog() == DialogResult.OK)
      {
        // A trailing separator is added so the validation in the Backup click checks the chosen
        // folder itself rather than its parent.
        if (!fbd.SelectedPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
          tbBackup.Text = fbd.SelectedPath + Path.DirectorySeparatorChar;
        }
        else tbBackup.Text = fbd.SelectedPath;
      }
    }
    
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.gbBRStatus = new System.Windows.Forms.GroupBox();
      this.lBRProcess = new System.Windows.Forms.Label();
      this.pbBRProgress = new System.Windows.Forms.ProgressBar();
      this.lDestination = new System.Windows.Forms.Label();
      this.bBBrowse = new System.Windows.Forms.Button();
      this.tbBackup = new System.Windows.Forms.TextBox();
      this.bBackup = new System.Windows.Forms.Button();
      this.epError = new System.Windows.Forms.ErrorProvider(this.components);
      this.gbBRStatus.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
      this.SuspendLayout();
      // 
      // gbBRStatus
      // 
      this.gbBRStatus.Controls.Add(this.lBRProcess);
      this.gbBRStatus.Controls.Add(this.pbBRProgress);
      this.gbBRStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.gbBRStatus.Location = new System.Drawing.Point(0, 81);
      this.gbBRStatus.Name = "gbBRStatus";
      this.gbBRStatus.Size = new System.Drawing.Size(657, 87);
      this.gbBRStatus.TabIndex = 18;
      this.gbBRStatus.TabStop = false;
      // 
      // lBRProcess
      // 
      this.lBRProcess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lBRProcess.Dock = System.Windows.Forms.DockStyle.Top;
      this.lBRProcess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lBRProcess.Location = new System.Drawing.Point(3, 16);
      this.lBRProcess.Name = "lBRProcess";
      this.lBRProcess.Size = new System.Drawing.Size(651, 21);
      this.lBRProcess.TabIndex = 1;
      // 
      // pbBRProgress
      // 
      this.pbBRProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pbBRProgress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.pbBRProgress.Location = new System.Drawing.Point(3, 45);
      this.pbBRProgress.Name = "pbBRProgress";
      this.pbBRProgress.Size = new System.Drawing.Size(651, 39);
      this.pbBRProgress.TabIndex = 0;
      this.pbBRProgress.Visible = false;
      // 
      // lDestination
      // 
      this.lDestination.AutoSize = true;
      this.lDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lDestination.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lDestination.Location = new System.Drawing.Point(3, 4);
      this.lDestination.Name = "lDestination";
      this.lDestination.Size = new System.Drawing.Size(101, 20);
      this.lDestination.TabIndex = 17;
      this.lDestination.Text = "Destination";
      // 
      // bBBrowse
      // 
      this.bBBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.bBBrowse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(222)))), ((int)(((byte)(240)))));
      this.bBBrowse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.bBBrowse.Location = new System.Drawing.Point(606, 2);
      this.bBBrowse.Margin = new System.Windows.Forms.Padding(2);
      this.bBBrowse.Name = "bBBrowse";
      this.bBBrowse.Size = new System.Drawing.Size(49, 26);
      this.bBBrowse.TabIndex = 16;
      this.bBBrowse.Text = "...";
      this.bBBrowse.UseVisualStyleBackColor = true;
      this.bBBrowse.Click += new System.EventHandler(this.bBBrowse_Click);
      // 
      // tbBackup
      // 
      this.tbBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbBackup.Location = new System.Drawing.Point(121, 6);
      this.tbBackup.Margin = new System.Windows.Forms.Padding(2);
      this.tbBackup.Name = "tbBackup";
      this.tbBackup.Size = new System.Drawing.Size(481, 20);
      this.tbBackup.TabIndex = 15;
      // 
      // bBackup
      // 
      this.bBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.bBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.25F, System.Drawing.FontStyle.Bold);
      this.bBackup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.bBackup.Location = new System.Drawing.Point(3, 33);
      this.bBackup.Name = "bBackup";
      this.bBackup.Size = new System.Drawing.Size(651, 49);
      this.bBackup.TabIndex = 14;
      this.bBackup.Text = "Backup";
      this.bBackup.UseVisualStyleBackColor = true;
      this.bBackup.Click += new System.EventHandler(this.bBackup_Click);
      // 
      // epError
      // 
      this.epError.ContainerControl = this;
      // 
      // ucBackup
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.gbBRStatus);
      this.Controls.Add(this.lDestination);
      this.Controls.Add(this.bBBrowse);
      this.Controls.Add(this.tbBackup);
      this.Controls.Add(this.bBackup);
      this.Name = "ucBackup";
      this.Size = new System.Drawing.Size(657, 168);
      this.gbBRStatus.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
