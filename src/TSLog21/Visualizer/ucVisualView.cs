/*
 * Shows a background picture with one marker button per VisualSensor laid over it, each placed by
 * a fractional image position, and keeps the markers' text and tooltips current from a
 * LiveUpdater. The public set stores the view and replaces the updater with one built on
 * data.Clone(); the private set then loads the picture, builds the buttons, registers the fridge
 * ids of non-placeholder sensors and lays the buttons out through SensorDisplay. Readings arrive
 * in liveUpdater_ValueUpdated, and the tToggleUnit timer alternates temperature and humidity on
 * combined sensors. A right-click records a point that Find and the context menu use to add,
 * remove or edit markers, a left-drag moves a marker and stores its new fraction, and NeedSave
 * flags these edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21.Visualizer
{
    public partial class ucVisualView : UserControl, IDisposable
    {
        /// <summary>
        /// The layout being shown. It stays null until the public set runs, and while it is null
        /// the private set only clears the picture. Adding and removing markers edits its Sensors
        /// list directly.
        /// </summary>
        public VisualView visualView;
        /// <summary>
        /// One button per shown sensor, with the button's Tag holding its VisualSensor. The private
        /// set rebuilds the list, adding a sensor appends to it, and SensorDisplay reads it to
        /// place the buttons.
        /// </summary>
        private List<Button> buttonSensors;
        /// <summary>
        /// Database given to set. It is cloned for the LiveUpdater and passed to SelectVisualFridge
        /// when a marker is added.
        /// </summary>
        private Database data;
        private VisualData visualData;
        /// <summary>
        /// Set to true after any add, remove, drag or property change. After construction this
        /// class only ever sets it to true.
        /// </summary>
        public bool NeedSave;
        /// <summary>
        /// Each view owns its own updater. Calling set or Dispose on one view replaces or stops
        /// only that view's live updates.
        /// </summary>
        private LiveUpdater liveUpdater;
        /// <summary>
        /// Background images already loaded, keyed by file path, so that showing the same view
        /// again reuses the Image instead of reading the file again.
        /// </summary>
        private Dictionary<string, Image> images;
        /// <summary>
        /// Point of the last right-click. It is in image pixels when it comes from pbMain (through
        /// TranslateZoomMousePosition) and in pbMain client coordinates when it comes from a marker
        /// button.
        /// </summary>
        private Point LastRightMouseDown;
        /// <summary>
        /// Point inside the marker where the left button was pressed. B_MouseMove uses it as the
        /// drag anchor.
        /// </summary>
        private Point ButtonMouseDownLocation;
        /// <summary>
        /// Editor most recently opened by the Properties item. IsMenuOpen reads its Visible.
        /// </summary>
        private PropertyEditor propertyEditor;
        /// <summary>
        /// Kept so that each LiveUpdater created later by set gets the same delay. A value of 0
        /// means no delay has been set and nothing is passed on.
        /// </summary>
        private uint maxDelayMinutes;

        /// <summary>
        /// Raised when the control or its picture is double-clicked.
        /// </summary>
        public delegate void MyDoubleClickHandler(object sender);
        public event MyDoubleClickHandler MyDoubleClick = null;
        protected virtual void OnMyDoubleClick()
        {
            if (MyDoubleClick != null)
                MyDoubleClick(this);

        }
        /// <summary>
        /// Raised when a marker is clicked without being dragged, carrying that marker's
        /// VisualSensor.
        /// </summary>
        public delegate void SensorViewRequestHandler(Object sender, SensorViewRequestArgs e);
        public event SensorViewRequestHandler SensorViewRequest = null;
        protected virtual void OnViewRequest(SensorViewRequestArgs e)
        {
            if (SensorViewRequest != null)
                SensorViewRequest(this, e);

        }
        /// <summary>
        /// Raised by the context menu's Close item. The control leaves the closing to whoever
        /// handles the event.
        /// </summary>
        public delegate void CloseRequestHandler();
        public event CloseRequestHandler CloseRequest = null;
        protected virtual void OnCloseRequest()
        {
            if (CloseRequest != null)
                CloseRequest();
        }

        /// <summary>
        /// Resets the data fields. It runs only from the constructor and touches no designer
        /// control.
        /// </summary>
        private void Init()
        {
            visualData = null;
            visualView = null;
            buttonSensors = new List<Button>();
            data = null;
            NeedSave = false;
            propertyEditor = null;
        }
        //*************************************************************************************************
        public void SetMaxDelay(uint DelayMinutes)
        {
            // The value is stored for updaters created later and also forwarded to the current
            // updater if there is one.
            maxDelayMinutes = DelayMinutes;
            if (liveUpdater != null)
                liveUpdater.SetMaxDelay(DelayMinutes);
        }
        /// <summary>
        /// Becomes true on any mouse move with the left button held over a marker after a left
        /// press, even a move of zero pixels. bSample_Click reads and clears it to choose between
        /// saving the position and opening the sensor view.
        /// </summary>
        private bool dragged = false;
        public ucVisualView()
        {
            Init();
            InitializeComponent();
            // The timer runs from construction on, but tToggleUnit_Tick returns until an enabled
            // updater exists, so early ticks do nothing.
            tToggleUnit.Enabled = true;
            images = new Dictionary<string, Image>();
            Disposed += (s, e) => ((IDisposable)this).Dispose();
        }
        /// <summary>
        /// Rebuilds the whole display from visualView. Optional statusImages replace the pin images
        /// in ilStatus; the indexes used elsewhere (0 no status, 1 good, 2 warning, 3 alarm) assume
        /// the same order.
        /// </summary>
        private void set(Image[] statusImages = null)
        {
            if (statusImages != null)
            {
                ilStatus.Images.Clear();
                foreach (Image I in statusImages)
                    ilStatus.Images.Add(I);
            }
            // The picture is cleared first, so a null view leaves an empty control.
            if (pbMain.Image != null)
                pbMain.Image = null;
            if (visualView == null)
                return;

            // If the file is missing or fails to load, pbMain.Image stays null and SensorDisplay
            // then places no markers.
            if (System.IO.File.Exists(visualView.Image))
            {
                try
                {
                    if (pbMain.Image != null)
                    {
                        pbMain.Image.Dispose();
                        pbMain.Image = null;
                    }
                    if (!images.ContainsKey(visualView.Image))
                    {
                        images.Add(visualView.Image, Image.FromFile(visualView.Image));
                    }
                    pbMain.Image = images[visualView.Image];
                }
                catch (Exception) { }
            }
            // The old buttons leave pbMain when SensorDisplay clears its controls.
            buttonSensors.Clear();
            foreach (VisualSensor VS in visualView.Sensors)
            {
                // CurrentUnit holds the unit shown at the moment. Each sensor starts at
                // temperature, which matches the text that CreateVisualSensorButton gives combined
                // sensors.
                VS.CurrentUnit = VisualSensor.MODE.TEMPERATURE;
                buttonSensors.Add(CreateVisualSensorButton(VS));
                if (VS.Mode != VisualSensor.MODE.PLACEHOLDER)
                {
                    // Only sensors with a reading are registered by FridgeId. Placeholders show
                    // status icons only.
                    liveUpdater.Add(VS.FridgeId);
                }
            }
            // The updater is enabled before the layout and the check, so the UpdateButton and
            // tToggleUnit_Tick calls that follow are not skipped.
            if (liveUpdater != null)
                liveUpdater.Enabled = true;
            SensorDisplay();
            if (liveUpdater != null)
                liveUpdater.Check();
            // One toggle runs right away, so combined sensors change without waiting a full timer
            // interval.
            tToggleUnit_Tick(null, null);
        }
        /// <summary>
        /// Switches a TEMPERATURE_AND_HUMIDITY marker to the other unit and leaves every other mode
        /// alone. Example: with CurrentUnit TEMPERATURE and a humidity value of 45.2, the text
        /// becomes UNIT.HUMIDITY.GetValue(45.2) plus its unit and CurrentUnit becomes HUMIDITY; the
        /// next call shows temperature again. A null Values array or a NaN channel gives empty
        /// text.
        /// </summary>
        private void ToggleUnit(Button B)
        {
            try
            {
                if (!(B != null && B.Tag != null && B.Tag is VisualSensor))
                    return;
                VisualSensor VS = (VisualSensor)B.Tag;
                if (VS.Mode != VisualSensor.MODE.TEMPERATURE_AND_HUMIDITY)
                    return;
                string txt = B.Text;
                if (VS.CurrentUnit == VisualSensor.MODE.TEMPERATURE)
                {
                    if (VS.Values != null && !Double.IsNaN(VS.Values[TSLog21Data.RECORDING.CHANNEL_HUMIDITY]))
                        txt = UNIT.HUMIDITY.GetValue(VS.Values[TSLog21Data.RECORDING.CHANNEL_HUMIDITY]) + UNIT.HUMIDITY.Unit;
                    else
                        txt = string.Empty;
                    VS.CurrentUnit = VisualSensor.MODE.HUMIDITY;
                }
                else
                {
                    if (VS.CurrentUnit == VisualSensor.MODE.HUMIDITY)
                    {
                        if (VS.Values != null && !Double.IsNaN(VS.Values[TSLog21Data.RECORDING.CHANNEL_TEMPERATURE]))
                            txt = UNIT.TEMPERATURE.GetValue(VS.Values[TSLog21Data.RECORDING.CHANNEL_TEMPERATURE]) + UNIT.TEMPERATURE.Unit;
                        else
                            txt = string.Empty;
                        VS.CurrentUnit = VisualSensor.MODE.TEMPERATURE;
                    }
                }
                // Text is written only when it changes, and the write goes onto the button's UI
                // thread when this runs on another thread.
                if (!B.Text.Equals(txt))
                {
                    if (B.InvokeRequired)
                    {
                        B.Invoke(new MethodInvoker(delegate ()
                        {
                            B.Text = txt;
                        }));
                    }
                    else
                    {
                        B.Text = txt;
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// e.Value is a pair whose Key is compared with FridgeId and whose Value.What is the
        /// channel array. Every non-placeholder marker with that id, which can be several, gets the
        /// new array and new text for its mode. Combined markers also switch unit here exactly as
        /// ToggleUnit does, so an update moves the alternation on just as a tick does.
        /// </summary>
        private void liveUpdater_ValueUpdated(object sender, LiveUpdater.ValueUpdatedEventArgs e)
        {
            try
            {
                foreach (Button B in buttonSensors)
                {
                    VisualSensor VS = (VisualSensor)B.Tag;
                    if (e.Value.Key == VS.FridgeId && VS.Mode != VisualSensor.MODE.PLACEHOLDER)
                    {
                        try
                        {
                            string txt = B.Text;
                            // The array is kept on the sensor so that ToggleUnit can reformat it
                            // on later ticks without a new update.
                            VS.Values = e.Value.Value.What;

                            switch (VS.Mode)
                            {
                                case VisualSensor.MODE.DELTA_PRESSURE:
                                    if (VS.Values != null && !Double.IsNaN(VS.Values[TSLog21Data.RECORDING.CHANNEL_DELTAPRESSURE]))
                                        txt = UNIT.DELTA_PRESSURE.GetValue(VS.Values[TSLog21Data.RECORDING.CHANNEL_DELTAPRESSURE]) + UNIT.DELTA_PRESSURE.Unit;
                                    else
                                        txt = string.Empty;
                                    break;
                                case VisualSensor.MODE.TEMPERATURE:
                                    if (VS.Values != null && !Double.IsNaN(VS.Values[TSLog21Data.RECORDING.CHANNEL_TEMPERATURE]))
                                        txt = UNIT.TEMPERATURE.GetValue(VS.Values[TSLog21Data.RECORDING.CHANNEL_TEMPERATURE]) + UNIT.TEMPERATURE.Unit;
                                    else
                                        txt = string.Empty;
                                    break;
                                case VisualSensor.MODE.HUMIDITY:
                                    if (VS.Values != null && !Double.IsNaN(VS.Values[TSLog21Data.RECORDING.CHANNEL_HUMIDITY]))
                                        txt = UNIT.HUMIDITY.GetValue(VS.Values[TSLog21Data.RECORDING.CHANNEL_HUMIDITY]) + UNIT.HUMIDITY.Unit;
                                    else
                                        txt = string.Empty;
                                    break;
                                case VisualSensor.MODE.TEMPERATURE_AND_HUMIDITY:
                                    if (VS.CurrentUnit == VisualSensor.MODE.TEMPERATURE)
                                    {
                                        if (VS.Values != null && !Double.IsNaN(VS.Values[TSLog21Data.RECORDING.CHANNEL_HUMIDITY]))
                                            txt = UNIT.HUMIDITY.GetValue(VS.Values[TSLog21Data.RECORDING.CHANNEL_HUMIDITY]) + UNIT.HUMIDITY.Unit;
                                        else
                                            txt = string.Empty;
                                        VS.CurrentUnit = VisualSensor.MODE.HUMIDITY;
                                    }
                                    else
                                    {
                                        if (VS.CurrentUnit == VisualSensor.MODE.HUMIDITY)
                                        {
                                            if (VS.Values != null && !Double.IsNaN(VS.Values[TSLog21Data.RECORDING.CHANNEL_TEMPERATURE]))
                                                txt = UNIT.TEMPERATURE.GetValue(VS.Values[TSLog21Data.RECORDING.CHANNEL_TEMPERATURE]) + UNIT.TEMPERATURE.Unit;
                                            else
                                                txt = string.Empty;
                                            VS.CurrentUnit = VisualSensor.MODE.TEMPERATURE;
                                        }
                                    }
                                    break;
                            }
                            // Same rule as in ToggleUnit: the text is set only when it changes,
                            // and the write is marshalled to the UI thread when the event arrives
                            // on another thread.
                            if (!B.Text.Equals(txt))
                            {
                                if (B.InvokeRequired)
                                {
                                    B.Invoke(new MethodInvoker(delegate ()
                                    {
                                        B.Text = txt;
                                    }));
                                }
                                else
                                {
                                    B.Text = txt;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one button is written to the console, and the loop goes
                            // on with the next button.
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Entry point for showing a view. The interval is given in seconds: 5 gives 5000 ms. A
        /// value of 0 gives an interval of 0, which a Windows Forms timer rejects with an exception
        /// before any other state here changes.
        /// </summary>
        public void set(Database data, VisualView VV, VisualData D, UInt32 toggleUnitIntervalSeconds, Image[] statusImages = null)
        {
            tToggleUnit.Interval = (int)toggleUnitIntervalSeconds * 1000;
            visualData = D;
            visualView = VV;
            this.data = data;
            if (liveUpdater != null)
            {
                // The previous updater is disposed before a new one is created, so the view
                // has only one updater. It works on a copy of the database from data.Clone().
                liveUpdater.Dispose();
                liveUpdater = null;
            }
            liveUpdater = new LiveUpdater(data.Clone());
            // VisualViewForm sets the delay before the first updater exists; each new one gets it.
            if (maxDelayMinutes > 0)
                liveUpdater.SetMaxDelay(maxDelayMinutes);
            // The handler is attached before the private set registers fridge ids and calls Check,
            // so readings produced from then on reach the buttons.
            liveUpdater.ValueUpdated += liveUpdater_ValueUpdated;
            set(statusImages);
        }
        /// <summary>
        /// Clears pbMain's child controls and adds each marker back at a position worked out from
        /// its fractions. Buttons are created hidden and become visible only here.
        /// </summary>
        private void SensorDisplay()
        {
            if (pbMain != null)
                pbMain.Controls.Clear();
            if (buttonSensors == null)
                return;
            foreach (Button S in buttonSensors)
            {
                VisualSensor VS = (VisualSensor)S.Tag;
                // Without a picture, or without a sensor in the Tag, the button is not added back
                // to pbMain and so does not appear.
                if (VS != null && pbMain.Image != null)
                {
                    int Left = 0;
                    int Top = 0;
                    // This must use the same letterbox branch as TranslateZoomMousePosition, so
                    // that X/Y stored as fractions of the image map back to where the marker was
                    // dropped. VS.X and VS.Y are fractions of the image size, normally 0..1. The
                    // marker is centred on the point by subtracting half of its own size.
                    float image_ratio = (float)pbMain.Image.Width / pbMain.Image.Height;
                    float this_ratio = (float)this.Width / this.Height;

                    // Example: an 800x400 image (ratio 2) in a 400x400 control (ratio 1) fills the
                    // width and is 200 high, with 100-pixel bands above and below. For X = Y = 0.5
                    // and a 20x20 button, with pbMain also 400 wide: Left = 400*0.5-10 = 190 and
                    // Top = 200*0.5 + (400-200)/2 - 10 = 190.
                    if (image_ratio > this_ratio)
                    {
                        Left = (int)(pbMain.Width * VS.X) - S.Width / 2;
                        Top = (int)((float)this.Width / image_ratio * VS.Y + (this.Height - (float)this.Width / image_ratio) / 2f - S.Height / 2);
                    }
                    else
                    {
                        Top = (int)(pbMain.Height * VS.Y) - S.Height / 2;
                        Left = (int)(image_ratio * (float)this.Height * VS.X + (this.Width - image_ratio * (float)this.Height) / 2f - S.Width / 2);
                    }
                    S.Location = new Point(Left, Top);
                    // The placeholder icon follows the status (GOOD 1, WARNING 2, ALARM 3,
                    // anything else 0), in the same order as ilStatus.
                    if (VS.Mode == VisualSensor.MODE.PLACEHOLDER)
                    {
                        switch (VS.status)
                        {
                            case VisualSensor.STATUS.GOOD:
                                S.ImageIndex = 1;
                                break;
                            case VisualSensor.STATUS.WARNING:
                                S.ImageIndex = 2;
                                break;
                            case VisualSensor.STATUS.ALARM:
                                S.ImageIndex = 3;
                                break;
                            default:
                                S.ImageIndex = 0;
                                break;
                        }
                    }
                    pbMain.Controls.Add(S);
                    S.Visible = true;
                }
            }
        }
        /// <summary>
        /// Returns the first button whose bounds strictly contain LastRightMouseDown, or null. A
        /// point exactly on an edge matches no button.
        /// </summary>
        private Button Find()
        {
            foreach (Button B in buttonSensors)
                if (LastRightMouseDown.X > B.Left && LastRightMouseDown.X < B.Right)
                    if (LastRightMouseDown.Y > B.Top && LastRightMouseDown.Y < B.Bottom)
                        return B;
            return null;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnCloseRequest();
        }

        /// <summary>
        /// Maps a point on the control to pixel coordinates in the image, assuming the image is
        /// scaled to fit and centred. Example: an 800x400 image in a 400x400 control has a scale of
        /// 0.5 and bands of 100; the point (200,150) becomes x = 400 and y = (150-100)/0.5 = 100.
        /// Points inside a band give values below 0 or past the image size. With no image, or any
        /// size of zero, the point is returned unchanged.
        /// </summary>
        protected Point TranslateZoomMousePosition(Point coordinates)
        {
            if (pbMain.Image == null) return coordinates;
            if (this.Width == 0 || this.Height == 0 || pbMain.Image.Width == 0 || pbMain.Image.Height == 0) return coordinates;
            
                float imageRatio = (float)pbMain.Image.Width / pbMain.Image.Height;
                float pbRatio = (float)this.Width / this.Height;
                float x = coordinates.X;
                float y = coordinates.Y;

                if (imageRatio > pbRatio)  // Black zone detected on top and bottom
                {

                    float pbToImageWidthRatio = (float)pbMain.Image.Width / (float)this.Width;
                    x *= pbToImageWidthRatio;

                    float imageToPbWidthRatio = (float)this.Width / (float)pbMain.Image.Width;
                    float imageHeightInPixels = imageToPbWidthRatio * pbMain.Image.Height;
                    float blackPartHeight = (this.Height - imageHeightInPixels);
                    blackPartHeight /= 2;
                    y -= blackPartHeight;
                    y /= imageToPbWidthRatio;
                }
                else  // Black zone detected on the left or right
                {
                    float pbToImageHeightRatio = (float)pbMain.Image.Height / (float)this.Height;
                    y *= pbToImageHeightRatio;

                    float imageToPbHeightRatio = (float)this.Height / (float)pbMain.Image.Height;
                    float imageWidthInPixels = imageToPbHeightRatio * pbMain.Image.Width;
                    float blackPartWidth = (this.Width - imageWidthInPixels);
                    blackPartWidth /= 2;
                    x -= blackPartWidth;
                    x /= imageToPbHeightRatio;
                }

                return new Point((int)x, (int)y);            
        }

        /// <summary>
        /// A right-click on the picture is stored in image pixels, which
        /// addSensorToolStripMenuItem_Click divides by the image size.
        /// </summary>
        private void pbMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                LastRightMouseDown = new Point();
                LastRightMouseDown.X = e.X;
                LastRightMouseDown.Y = e.Y;
                LastRightMouseDown = TranslateZoomMousePosition(LastRightMouseDown);
            }
        }

        /// <summary>
        /// A right-click on a marker is stored as the button's offset plus the click point, in
        /// pbMain coordinates and without zoom translation. A left press clears dragged and stores
        /// the anchor for a possible drag.
        /// </summary>
        private void bSample_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                LastRightMouseDown = new Point();
                LastRightMouseDown.X = ((Button)sender).Left + e.X;
                LastRightMouseDown.Y = ((Button)sender).Top + e.Y;
            }
            if (e.Button == MouseButtons.Left)
            {
                dragged = false;
                ButtonMouseDownLocation = e.Location;
            }
        }

        /// <summary>
        /// e is measured from the button, which moves with the mouse, so adding e minus the anchor
        /// to Left/Top keeps the grabbed point under the cursor. Example: with the anchor at (5,5)
        /// and a move to (9,5), the button moves 4 pixels right.
        /// </summary>
        private void B_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragged = true;
                ((Button)sender).Left = e.X + ((Button)sender).Left - ButtonMouseDownLocation.X;
                ((Button)sender).Top = e.Y + ((Button)sender).Top - ButtonMouseDownLocation.Y;
            }
        }

        private void bSample_Click(object sender, EventArgs e)
        {
            // dragged is set by a left-drag in B_MouseMove. A click that ends a drag saves the new
            // position instead of opening the sensor view.
            if (dragged)
            {
                dragged = false;
                VisualSensor VS = (VisualSensor)((Button)sender).Tag;
                // Example, the reverse of SensorDisplay's: a 20x20 button at (190,190) has its
                // centre at (200,200); that translates to (400,200) in an 800x400 image, so X =
                // 0.5 and Y = 0.5.
                Point P = new Point();
                P.X = ((Button)sender).Left + ((Button)sender).Width / 2;
                P.Y = ((Button)sender).Top + ((Button)sender).Height / 2;
                P = TranslateZoomMousePosition(P);
                VS.X = (double)P.X / (double)pbMain.Image.Width;
                VS.Y = (double)P.Y / (double)pbMain.Image.Height;
                NeedSave = true;
            }
            else if (((Button)sender).Tag is VisualSensor)
                OnViewRequest(new SensorViewRequestArgs((VisualSensor)((Button)sender).Tag));
        }

        /// <summary>
        /// Rebuilds the tooltip from VS.ToString(), plus the status line for placeholders and the
        /// last event and last data when they are not empty. It also sets the placeholder icon for
        /// the status. It returns at once while the updater is disabled, and the tooltip is reset
        /// only when its text changes.
        /// </summary>
        private void UpdateButton(Button B)
        {
            if (!(B.Tag != null && B.Tag is VisualSensor) || !liveUpdater.Enabled)
                return;
            VisualSensor VS = (VisualSensor)B.Tag;
            string ss = VS.ToString();
            if (VS.Mode == VisualSensor.MODE.PLACEHOLDER)
            {
                string txt = string.Empty;
                switch (VS.status)
                {
                    case VisualSensor.STATUS.GOOD:
                        txt = "Good";
                        if (B.ImageIndex != 1)
                            B.ImageIndex = 1;
                        break;
                    case VisualSensor.STATUS.WARNING:
                        txt = "Warning";
                        if (B.ImageIndex != 2)
                            B.ImageIndex = 2;
                        break;
                    case VisualSensor.STATUS.ALARM:
                        txt = "Alarm";
                        if (B.ImageIndex != 3)
                            B.ImageIndex = 3;
                        break;
                    default:
                        if (B.ImageIndex != 0)
                            B.ImageIndex = 0;
                        break;
                }
                if (!txt.Equals(string.Empty))
                    ss += Environment.NewLine + "Status:" + txt;
            }
            if (!VS.lastEvent.Equals(string.Empty))
                ss += Environment.NewLine + "Event:" + VS.lastEvent;
            if (!VS.lastData.Equals(string.Empty))
                ss += Environment.NewLine + "Data:" + VS.lastData;
            if (!ttHint.GetToolTip(B).Equals(ss))
                ttHint.SetToolTip(B, ss);
        }
        /// <summary>
        /// Refreshes the tooltip and icon of each marker whose Branch and Fridge match, compared
        /// case-insensitively through ToUpper. It reads the status, lastEvent and lastData already
        /// stored on the VisualSensor and changes none of them.
        /// </summary>
        public void UpdateStatus(string Branch, string Fridge)
        {
            foreach (Button B in buttonSensors)
            {
                if (B.Tag != null && B.Tag is VisualSensor &&
                   ((VisualSensor)B.Tag).Branch.ToUpper().Equals(Branch.ToUpper()) &&
                   ((VisualSensor)B.Tag).Fridge.ToUpper().Equals(Fridge.ToUpper()))
                    UpdateButton(B);
            }
        }
        /// <summary>
        /// Builds a hidden, flat marker styled like bSample, with the sensor in its Tag.
        /// Placeholders take bSample's size and icon, and other modes take VS.Size and no icon
        /// (-1). The text starts as the unit's Format plus its unit until a reading arrives. Any
        /// exception makes it return null.
        /// </summary>
        private Button CreateVisualSensorButton(VisualSensor VS)
        {
            try
            {
                Button B = new Button();
                B.ImageList = bSample.ImageList;
                B.ImageIndex = VS.Mode == VisualSensor.MODE.PLACEHOLDER ? bSample.ImageIndex : -1;
                B.BackColor = VS.BackColor.Get();
                B.ForeColor = VS.ForeColor.Get();
                B.Size = VS.Mode == VisualSensor.MODE.PLACEHOLDER ? new Size(bSample.Width, bSample.Height) : VS.Size;
                B.UseVisualStyleBackColor = true;
                B.Visible = false;
                B.Name = VS.ToString();
                B.FlatStyle = FlatStyle.Flat;
                B.FlatAppearance.BorderSize = 0;
                B.FlatAppearance.MouseOverBackColor = bSample.FlatAppearance.MouseOverBackColor;
                B.FlatAppearance.MouseDownBackColor = bSample.FlatAppearance.MouseDownBackColor;
                B.Tag = VS;
                if (!VS.FontFamily.Equals(string.Empty))
                {
                    FontStyle FS = FontStyle.Regular;
                    switch (VS.FontStyle)
                    {
                        // The style is matched against the string that Font.Style.ToString()
                        // produced in the property editor. A combined value such as "Bold, Italic"
                        // matches no case and gives Regular.
                        case "Bold": FS = FontStyle.Bold; break;
                        case "Italic": FS = FontStyle.Italic; break;
                        case "Strikeout": FS = FontStyle.Strikeout; break;
                        case "Underline": FS = FontStyle.Underline; break;
                    }
                    float FSiz = B.Font.Size;
                    // A stored size of 0 keeps the button's default font size.
                    if (VS.FontSize != 0f)
                        FSiz = VS.FontSize;
                    B.Font = new Font(VS.FontFamily, FSiz, FS);
                }
                switch (VS.Mode)
                {
                    case VisualSensor.MODE.TEMPERATURE:
                    case VisualSensor.MODE.TEMPERATURE_AND_HUMIDITY: B.Text = UNIT.TEMPERATURE.Format + UNIT.TEMPERATURE.Unit; break;
                    case VisualSensor.MODE.HUMIDITY: B.Text = UNIT.HUMIDITY.Format + UNIT.HUMIDITY.Unit; break;
                    case VisualSensor.MODE.DELTA_PRESSURE: B.Text = UNIT.DELTA_PRESSURE.Format + UNIT.DELTA_PRESSURE.Unit; break;
                }
                // Created markers share bSample's click and press handlers and add the drag
                // handler, so clicking, dragging and right-clicking behave the same on each.
                B.Click += bSample_Click;
                B.MouseDown += bSample_MouseDown;
                B.MouseMove += B_MouseMove;
                UpdateButton(B);
                return B;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Places a new marker at the last right-click. Example: a click at image pixel (400,100)
        /// on an 800x400 image gives X = 0.5 and Y = 0.25. Branch and fridge come from the items
        /// selected in the dialog; it returns without change unless the dialog ends with OK.
        /// </summary>
        private void addSensorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectVisualFridge svf = new SelectVisualFridge(data, visualData);
            if (svf.ShowDialog() != DialogResult.OK)
                return;
            VisualSensor VS = new VisualSensor();
            VS.X = (double)LastRightMouseDown.X / (double)pbMain.Image.Width;
            VS.Y = (double)LastRightMouseDown.Y / (double)pbMain.Image.Height;
            VS.Branch = ((BRANCH)svf.lbBranches.SelectedItem).Name;
            VS.BranchLabel = ((BRANCH)svf.lbBranches.SelectedItem).Label;
            VS.Fridge = ((FRIDGE)svf.lbFridges.SelectedItem).Name;
            VS.FridgeLabel = ((FRIDGE)svf.lbFridges.SelectedItem).Label;
            VS.FridgeId = ((FRIDGE)svf.lbFridges.SelectedItem).Id;
            visualView.Sensors.Add(VS);
            buttonSensors.Add(CreateVisualSensorButton(VS));
            SensorDisplay();
            NeedSave = true;
        }
        /// <summary>
        /// True while the context menu or the property editor is visible.
        /// </summary>
        public bool IsMenuOpen()
        {
            return cmsMain.Visible || (propertyEditor != null && propertyEditor.Visible);
        }
        /// <summary>
        /// Removes the sensor under the last right-click from both the view and the button list.
        /// SensorDisplay then clears pbMain, which takes the button off screen.
        /// </summary>
        private void removeSensorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Button B = Find();
            if (B == null)
                return;
            visualView.Sensors.Remove((VisualSensor)B.Tag);
            buttonSensors.Remove(B);
            SensorDisplay();
            NeedSave = true;
        }
        /// <summary>
        /// Positions depend on the control's size, so every resize lays the markers out again.
        /// </summary>
        private void pbMain_Resize(object sender, EventArgs e)
        {
            SensorDisplay();
        }
        /// <summary>
        /// The marker under the point is looked up once as the menu opens. Remove and Properties
        /// are enabled only when one is found, while Add stays enabled.
        /// </summary>
        private void cmsMain_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            propertySensorToolStripMenuItem.Tag = Find();
            removeSensorToolStripMenuItem.Enabled = propertySensorToolStripMenuItem.Enabled = propertySensorToolStripMenuItem.Tag != null;
        }

        /// <summary>
        /// Opens the editor next to the marker, then copies back into the sensor each value that
        /// differs. ButtonProperties writes straight to the live button, so edits show on the
        /// marker while the dialog is open.
        /// </summary>
        private void propertySensorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Button B = Find();
            if (B == null)
                return;
            if (B.Tag == null || !(B.Tag is VisualSensor))
                return;
            VisualSensor VS = (VisualSensor)B.Tag;
            ButtonProperties BP = new ButtonProperties(B, VS.Mode);
            propertyEditor = new PropertyEditor(BP);
            // Control Left plus button Right puts the editor to the right of the marker. Example:
            // Left 100 and Right 300 give n = 400; an editor 250 wide fits inside a 1920-wide
            // working area, so it stays there, and if it did not fit it would move to the marker's
            // left side, as long as that stays above 0.
            int n = Left + B.Right;
            if ((n + propertyEditor.Width) > Screen.PrimaryScreen.WorkingArea.Width)
            {
                if (Left + B.Left - propertyEditor.Width > 0)
                    n = Left + B.Left - propertyEditor.Width;
            }
            int m = Top + B.Top;
            // If the editor would run past the bottom of the working area, it is moved up.
            if ((m + propertyEditor.Height) > Screen.PrimaryScreen.WorkingArea.Height)
            {
                m = Screen.PrimaryScreen.WorkingArea.Height - (Top + propertyEditor.Height);
            }
            propertyEditor.Location = new Point(n, m);
            propertyEditor.ShowDialog();
            // store properties

            if (BP.Mode != VS.Mode)
            {
                VS.Mode = BP.Mode;
                NeedSave = true;
            }
            if (BP.BackColor != VS.BackColor.Get())
            {
                VS.BackColor.Set(BP.BackColor);
                NeedSave = true;
            }
            if (BP.ForeColor != VS.ForeColor.Get())
            {
                VS.ForeColor.Set(BP.ForeColor);
                NeedSave = true;
            }
            if (BP.Size.Height != VS.Size.Height || BP.Size.Width != VS.Size.Width)
            {
                VS.Size = BP.Size;
                NeedSave = true;
            }
            if (!BP.Font.FontFamily.Name.Equals(VS.FontFamily))
            {
                VS.FontFamily = BP.Font.FontFamily.Name;
                NeedSave = true;
            }
            if (BP.Font.Size != VS.FontSize)
            {
                VS.FontSize = BP.Font.Size;
                NeedSave = true;
            }
            // Stored as text so that CreateVisualSensorButton's switch can read it back the next
            // time the button is built.
            if (BP.Font.Style.ToString() != VS.FontStyle)
            {
                VS.FontStyle = BP.Font.Style.ToString();
                NeedSave = true;
            }
        }

        /// <summary>
        /// Editable view of a marker button. Font, colours and size read and write the button
        /// itself. Mode is kept here, and setting it changes the icon: index 0 for PLACEHOLDER,
        /// none (-1) for any other mode.
        /// </summary>
        public class ButtonProperties
        {
            private Button button;
            private VisualSensor.MODE mode;

            public ButtonProperties(Button button, VisualSensor.MODE mode)
            {
                this.button = button;
                this.mode = mode;
            }
            public VisualSensor.MODE Mode
            {
                get
                {
                    return mode;
                }
                set
                {
                    mode = value;
                    button.ImageIndex = mode == VisualSensor.MODE.PLACEHOLDER ? 0 : -1;
                }
            }
            public Font Font
            {
                get
                {
                    return button.Font;
                }
                set
                {
                    button.Font = value;
                }
            }
            public Color BackColor
            {
                get
                {
                    return button.BackColor;
                }
                set
                {
                    button.BackColor = value;
                }
            }
            public Color ForeColor
            {
                get
                {
                    return button.ForeColor;
                }
                set
                {
                    button.ForeColor = value;
                }
            }
            public Size Size
            {
                get
                {
                    return button.Size;
                }
                set
                {
                    button.Size = value;
                }
            }
        }
        /// <summary>
        /// This explicit IDisposable implementation runs only when the control is cast to
        /// IDisposable. Control.Dispose reaches it through the Disposed handler set in the constructor.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Clearing the field makes a second call a no-op and makes tToggleUnit_Tick return
            // early.
            if (liveUpdater != null)
            {
                liveUpdater.Dispose();
                liveUpdater = null;
            }
        }
        /// <summary>
        /// Does nothing until an enabled updater exists. After that, each tick switches every
        /// combined marker to its other unit.
        /// </summary>
        private void tToggleUnit_Tick(object sender, EventArgs e)
        {
            if (liveUpdater == null || !liveUpdater.Enabled)
                return;
            foreach (Button B in buttonSensors)
                ToggleUnit(B);
        }
        /// <summary>
        /// Double-clicks on both the control and its picture arrive here and are passed on as
        /// MyDoubleClick.
        /// </summary>
        private void ucVisualView_DoubleClick(object sender, EventArgs e)
        {
            OnMyDoubleClick();
        }
    }
}
