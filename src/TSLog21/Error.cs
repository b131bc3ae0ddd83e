/*
 * Dialog that edits one ERROR record: its description, correction, note and a mode of temperature,
 * humidity, delta pressure or none. The record counts as open while Closed equals When. The Close
 * button stamps Closed with the current time and locks the fields, but only in memory. OK copies
 * the text boxes and mode into the record and ends the dialog. FormClosing undoes a Close when the
 * dialog ends any other way, so the caller's ERROR is closed only if OK was pressed.
 */
using System;
using System.Windows.Forms;
using TSLog21Data;
using System.Resources;

namespace TSLog21
{
  public class Error : Form
  {
    private ResourceManager locRM = null;
    private ERROR E = null;
    private FRIDGE F = null;
    // Set when the Close button closed the deviation in this dialog; undone unless OK ends it.
    private bool closedHere = false;
    /// <summary>
    /// Mode the record had before Close overwrote it; FormClosing restores it on cancel.
    /// </summary>
    private ERROR.MODE modeBefore;

    private System.Windows.Forms.Button bOk;
    private System.Windows.Forms.Button bCancel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label llClosed;
    private System.Windows.Forms.Button bClose;
    private System.Windows.Forms.ErrorProvider epError;
    private System.Windows.Forms.TextBox tbWhat;
    private System.Windows.Forms.TextBox tbCorrection;
    private System.Windows.Forms.Label lWhen;
    private System.Windows.Forms.TextBox tbNote;
    private System.Windows.Forms.Label lClosed;
    private System.Windows.Forms.RadioButton rModeHumidity;
    private System.Windows.Forms.RadioButton rModeTemperature;
    private System.Windows.Forms.RadioButton rModeNone;
    private System.Windows.Forms.RadioButton rModeDeltaPressure;
    private System.ComponentModel.IContainer components = null;

    public Error(ResourceManager locRM, ERROR E, FRIDGE F)
    {
      this.locRM = locRM;
      this.E = E;
      this.F = F;
      // A null record is replaced so the dialog can create a new entry.
      if (this.E == null) this.E = new ERROR();
      InitializeComponent();
    }

    private void Setup()
    {
      lClosed.Text = E.Closed.ToString();
      // Closed equal to When means the record is still open, so the closed date and its caption
      // are hidden and the Close button is shown.
      llClosed.Visible = lClosed.Visible = E.Closed != E.When;
      bClose.Visible = !lClosed.Visible;
      // Mode and description can be edited only while the stored description is empty, so the
      // record has not yet been saved with OK.
      rModeDeltaPressure.Enabled = rModeNone.Enabled = rModeTemperature.Enabled = rModeHumidity.Enabled = 
        tbWhat.Enabled = E.Description.Equals(String.Empty) ;
      // Correction and note become read-only once the record is closed, including right after
      // Close in this dialog.
      tbNote.Enabled = tbCorrection.Enabled = bClose.Visible ;
      if (E.Mode == ERROR.MODE.TEMPERATURE) rModeTemperature.Checked = true ;
      else if (E.Mode == ERROR.MODE.HUMIDITY) rModeHumidity.Checked = true;
      else if (E.Mode == ERROR.MODE.DELTA_PRESSURE) rModeDeltaPressure.Checked = true;
      else  rModeNone.Checked = true;
      // With no FRIDGE every mode is offered; otherwise only the quantities that fridge has are
      // shown.
      rModeTemperature.Visible = F == null || F.Temperature;
      rModeHumidity.Visible = F == null || F.Humidity;
      rModeDeltaPressure.Visible = F == null || F.DeltaPressure;
    }

    private void Error_Load(object sender, EventArgs e)
    {
      if (E == null) return;
      lWhen.Text = E.When.ToString();
      tbWhat.Text = E.Description;
      tbCorrection.Text = E.Correction;
      tbNote.Text = E.Note;
      Setup();
    }

    private void bClose_Click(object sender, EventArgs e)
    {
      epError.Clear();
      if (tbWhat.Text.Length == 0)
      {
        epError.SetError(tbWhat, locRM.GetString("strWhatVoid"));
      }
      else if (tbCorrection.Text.Length == 0)
      {
        epError.SetError(tbCorrection, locRM.GetString("strCorrectionVoid"));
      }
      else
      {
        // Close needs both a description and a correction before it stamps Closed.
        modeBefore = E.Mode;
        closedHere = true;
        E.Closed = DateTime.Now;
        // The mode is taken from the radios only while they are editable; otherwise the stored
        // mode stays.
        if (rModeNone.Enabled)
        {
          E.Mode = ERROR.MODE.NONE;
          if (rModeTemperature.Checked) E.Mode = ERROR.MODE.TEMPERATURE;
          if (rModeHumidity.Checked) E.Mode = ERROR.MODE.HUMIDITY;
          if (rModeDeltaPressure.Checked) E.Mode = ERROR.MODE.DELTA_PRESSURE;
        }
        // Setup runs again to hide Close and lock the fields now that Closed differs from When.
        Setup();
      }
    }

    private void bOk_Click(object sender, EventArgs e)
    {
      epError.Clear();
      if (tbWhat.Text.Length == 0)
      {
        epError.SetError(tbWhat, locRM.GetString("strWhatVoid"));
      }
      else
      {
        E.Description = tbWhat.Text;
        E.Correction = tbCorrection.Text;
        E.Note = tbNote.Text;
        // The radios mirror E.Mode from Setup, so when they are disabled this writes back the same
        // mode.
        E.Mode = ERROR.MODE.NONE;
        if (rModeTemperature.Checked) E.Mode = ERROR.MODE.TEMPERATURE;
        if (rModeHumidity.Checked) E.Mode = ERROR.MODE.HUMIDITY;
        if (rModeDeltaPressure.Checked) E.Mode = ERROR.MODE.DELTA_PRESSURE;
        // Setting DialogResult closes the modal form, and FormClosing then sees OK and keeps any
        // close.
        this.DialogResult = DialogResult.OK;
      }
    }

    private void Error_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The Cancel button's DialogResult is Cancel, so cancelling after Close reopens the record
      // by resetting Closed to When.
      if (closedHere && this.DialogResult != DialogResult.OK)
      {
        E.Closed = E.When;
        E.Mode = modeBefore;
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Error));
      this.bOk = new System.Windows.Forms.Button();
      this.bCancel = new System.Windows.Forms.Button();
      this.tbWhat = new System.Windows.Forms.TextBox();
      this.tbCorrection = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.lWhen = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.tbNote = new System.Windows.Forms.TextBox();
      this.llClosed = new System.Windows.Forms.Label();
      this.lClosed = new System.Windows.Forms.Label();
      this.bClose = new System.Windows.Forms.Button();
      this.epError = new System.Windows.Forms.ErrorProvider(this.components);
      this.rModeNone = new System.Windows.Forms.RadioButton();
      this.rModeTemperature = new System.Windows.Forms.RadioButton();
      this.rModeHumidity = new System.Windows.Forms.RadioButton();
      this.rModeDeltaPressure = new System.Windows.Forms.RadioButton();
      ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
      this.SuspendLayout();
      // 
      // bOk
      // 
      resources.ApplyResources(this.bOk, "bOk");
      this.epError.SetError(this.bOk, resources.GetString("bOk.Error"));
      this.epError.SetIconAlignment(this.bOk, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bOk.IconAlignment"))));
      this.epError.SetIconPadding(this.bOk, ((int)(resources.GetObject("bOk.IconPadding"))));
      this.bOk.Name = "bOk";
      this.bOk.UseVisualStyleBackColor = true;
      this.bOk.Click += new System.EventHandler(this.bOk_Click);
      // 
      // bCancel
      // 
      resources.ApplyResources(this.bCancel, "bCancel");
      this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.epError.SetError(this.bCancel, resources.GetString("bCancel.Error"));
      this.epError.SetIconAlignment(this.bCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bCancel.IconAlignment"))));
      this.epError.SetIconPadding(this.bCancel, ((int)(resources.GetObject("bCancel.IconPadding"))));
      this.bCancel.Name = "bCancel";
      this.bCancel.UseVisualStyleBackColor = true;
      // 
      // tbWhat
      // 
      resources.ApplyResources(this.tbWhat, "tbWhat");
      this.epError.SetError(this.tbWhat, resources.GetString("tbWhat.Error"));
      this.epError.SetIconAlignment(this.tbWhat, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbWhat.IconAlignment"))));
      this.epError.SetIconPadding(this.tbWhat, ((int)(resources.GetObject("tbWhat.IconPadding"))));
      this.tbWhat.Name = "tbWhat";
      // 
      // tbCorrection
      // 
      resources.ApplyResources(this.tbCorrection, "tbCorrection");
      this.epError.SetError(this.tbCorrection, resources.GetString("tbCorrection.Error"));
      this.epError.SetIconAlignment(this.tbCorrection, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbCorrection.IconAlignment"))));
      this.epError.SetIconPadding(this.tbCorrection, ((int)(resources.GetObject("tbCorrection.IconPadding"))));
      this.tbCorrection.Name = "tbCorrection";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.epError.SetError(this.label1, resources.GetString("label1.Error"));
      this.epError.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
      this.epError.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
      this.label1.Name = "label1";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.epError.SetError(this.label2, resources.GetString("label2.Error"));
      this.epError.SetIconAlignment(this.label2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label2.IconAlignment"))));
      this.epError.SetIconPadding(this.label2, ((int)(resources.GetObject("label2.IconPadding"))));
      this.label2.Name = "label2";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.epError.SetError(this.label3, resources.GetString("label3.Error"));
      this.epError.SetIconAlignment(this.label3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label3.IconAlignment"))));
      this.epError.SetIconPadding(this.label3, ((int)(resources.GetObject("label3.IconPadding"))));
      this.label3.Name = "label3";
      // 
      // lWhen
      // 
      resources.ApplyResources(this.lWhen, "lWhen");
      this.lWhen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.epError.SetError(this.lWhen, resources.GetString("lWhen.Error"));
      this.epError.SetIconAlignment(this.lWhen, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lWhen.IconAlignment"))));
      this.epError.SetIconPadding(this.lWhen, ((int)(resources.GetObject("lWhen.IconPadding"))));
      this.lWhen.Name = "lWhen";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.epError.SetError(this.label4, resources.GetString("label4.Error"));
      this.epError.SetIconAlignment(this.label4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label4.IconAlignment"))));
      this.epError.SetIconPadding(this.label4, ((int)(resources.GetObject("label4.IconPadding"))));
      this.label4.Name = "label4";
      // 
      // tbNote
      // 
      resources.ApplyResources(this.tbNote, "tbNote");
      this.epError.SetError(this.tbNote, resources.GetString("tbNote.Error"));
      this.epError.SetIconAlignment(this.tbNote, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbNote.IconAlignment"))));
      this.epError.SetIconPadding(this.tbNote, ((int)(resources.GetObject("tbNote.IconPadding"))));
      this.tbNote.Name = "tbNote";
      // 
      // llClosed
      // 
      resources.ApplyResources(this.llClosed, "llClosed");
      this.epError.SetError(this.llClosed, resources.GetString("llClosed.Error"));
      this.epError.SetIconAlignment(this.llClosed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("llClosed.IconAlignment"))));
      this.epError.SetIconPadding(this.llClosed, ((int)(resources.GetObject("llClosed.IconPadding"))));
      this.llClosed.Name = "llClosed";
      // 
      // lClosed
      // 
      resources.ApplyResources(this.lClosed, "lClosed");
      this.lClosed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.epError.SetError(this.lClosed, resources.GetString("lClosed.Error"));
      this.epError.SetIconAlignment(this.lClosed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lClosed.IconAlignment"))));
      this.epError.SetIconPadding(this.lClosed, ((int)(resources.GetObject("lClosed.IconPadding"))));
      this.lClosed.Name = "lClosed";
      // 
      // bClose
      // 
      resources.ApplyResources(this.bClose, "bClose");
      this.epError.SetError(this.bClose, resources.GetString("bClose.Error"));
      this.epError.SetIconAlignment(this.bClose, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("bClose.IconAlignment"))));
      this.epError.SetIconPadding(this.bClose, ((int)(resources.GetObject("bClose.IconPadding"))));
      this.bClose.Name = "bClose";
      this.bClose.UseVisualStyleBackColor = true;
      this.bClose.Click += new System.EventHandler(this.bClose_Click);
      // 
      // epError
      // 
      this.epError.ContainerControl = this;
      resources.ApplyResources(this.epError, "epError");
      // 
      // rModeNone
      // 
      resources.ApplyResources(this.rModeNone, "rModeNone");
      this.rModeNone.Checked = true;
      this.epError.SetError(this.rModeNone, resources.GetString("rModeNone.Error"));
      this.epError.SetIconAlignment(this.rModeNone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rModeNone.IconAlignment"))));
      this.epError.SetIconPadding(this.rModeNone, ((int)(resources.GetObject("rModeNone.IconPadding"))));
      this.rModeNone.Name = "rModeNone";
      this.rModeNone.TabStop = true;
      this.rModeNone.UseVisualStyleBackColor = true;
      // 
      // rModeTemperature
      // 
      resources.ApplyResources(this.rModeTemperature, "rModeTemperature");
      this.epError.SetError(this.rModeTemperature, resources.GetString("rModeTemperature.Error"));
      this.epError.SetIconAlignment(this.rModeTemperature, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rModeTemperature.IconAlignment"))));
      this.epError.SetIconPadding(this.rModeTemperature, ((int)(resources.GetObject("rModeTemperature.IconPadding"))));
      this.rModeTemperature.Name = "rModeTemperature";
      this.rModeTemperature.UseVisualStyleBackColor = true;
      // 
      // rModeHumidity
      // 
      resources.ApplyResources(this.rModeHumidity, "rModeHumidity");
      this.epError.SetError(this.rModeHumidity, resources.GetString("rModeHumidity.Error"));
      this.epError.SetIconAlignment(this.rModeHumidity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rModeHumidity.IconAlignment"))));
      this.epError.SetIconPadding(this.rModeHumidity, ((int)(resources.GetObject("rModeHumidity.IconPadding"))));
      this.rModeHumidity.Name = "rModeHumidity";
      this.rModeHumidity.UseVisualStyleBackColor = true;
      // 
      // rModeDeltaPressure
      // 
      resources.ApplyResources(this.rModeDeltaPressure, "rModeDeltaPressure");
      this.epError.SetError(this.rModeDeltaPressure, resources.GetString("rModeDeltaPressure.Error"));
      this.epError.SetIconAlignment(this.rModeDeltaPressure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("rModeDeltaPressure.IconAlignment"))));
      this.epError.SetIconPadding(this.rModeDeltaPressure, ((int)(resources.GetObject("rModeDeltaPressure.IconPadding"))));
      this.rModeDeltaPressure.Name = "rModeDeltaPressure";
      this.rModeDeltaPressure.UseVisualStyleBackColor = true;
      // 
      // Error
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlBox = false;
      this.Controls.Add(this.rModeDeltaPressure);
      this.Controls.Add(this.rModeHumidity);
      this.Controls.Add(this.rModeTemperature);
      this.Controls.Add(this.rModeNone);
      this.Controls.Add(this.bClose);
      this.Controls.Add(this.lClosed);
      this.Controls.Add(this.llClosed);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.tbNote);
      this.Controls.Add(this.lWhen);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.tbCorrection);
      this.Controls.Add(this.tbWhat);
      this.Controls.Add(this.bOk);
      this.Controls.Add(this.bCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = "Error";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.Error_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Error_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
