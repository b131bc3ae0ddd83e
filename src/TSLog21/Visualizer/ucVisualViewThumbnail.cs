/*
 * Thumbnail tile for one VisualView, which is kept in Tag. It shows the view's title and thumbnail
 * image. It tints the background by the worst status among the view's sensors. It highlights the
 * title while focused. A double-click raises ViewRequest carrying the view. UpdateVisualView has
 * to be called again after sensor statuses change for the tint to follow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace TSLog21.Visualizer {
    public partial class ucVisualViewThumbnail : UserControl {

        public delegate void ViewRequestHandler(object sender, ViewRequestArgs e);
        public event ViewRequestHandler ViewRequest;

        protected virtual void OnViewRequest(ViewRequestArgs e) {
            if (ViewRequest != null)
                ViewRequest(this, e);
        }

        private void Init() {
            ViewRequest = null;
            // Tag holds the VisualView shown by this tile, or null when none is set.
            Tag = null;
        }

        public ucVisualViewThumbnail() {
            InitializeComponent();
            Init();
        }

        public ucVisualViewThumbnail(VisualView VV, ViewRequestHandler VRH) {

            InitializeComponent();
            Init();

            // The handler is attached before set, so it is in place as soon as the view is shown.
            ViewRequest = VRH;
            set(VV);
        }

        public void UpdateVisualView() {
            if (Tag == null || !(Tag is VisualView))
                return;

            VisualView VisualView = (VisualView)Tag;
            VisualSensor.STATUS status = VisualSensor.STATUS.NONE;
            // ALARM wins and ends the loop, WARNING overrides GOOD, and GOOD applies only while
            // nothing else has been seen: statuses GOOD, WARNING, GOOD give WARNING, and all NONE
            // leaves the tile transparent.
            foreach (VisualSensor VisualSensor in VisualView.Sensors) {
                if (VisualSensor.status == VisualSensor.STATUS.ALARM) {
                    status = VisualSensor.STATUS.ALARM;
                    break;
                }
                if (VisualSensor.status == VisualSensor.STATUS.WARNING)
                    status = VisualSensor.STATUS.WARNING;
                if (VisualSensor.status == VisualSensor.STATUS.GOOD && status == VisualSensor.STATUS.NONE)
                    status = VisualSensor.STATUS.GOOD;
            }
            switch (status) {
                case VisualSensor.STATUS.GOOD: {
                    BackColor = Color.FromArgb(200, 255, 200);
                    break;
                }
                case VisualSensor.STATUS.WARNING: {
                    BackColor = Color.FromArgb(255, 255, 200);
                    break;
                }
                case VisualSensor.STATUS.ALARM: {
                    BackColor = Color.FromArgb(255, 200, 200);
                    break;
                }
                default: {
                    BackColor = Color.Transparent;
                    break;
                }
            }

        }

        void set(VisualView VV) {
            Tag = VV;

            lTitle.Text = VV.Title;

            UpdateVisualView();

            // The previous image is disposed before it is replaced; Image.FromFile keeps its file
            // open until the image is disposed.
            if ( pbThumbnail.Image != null ) {
                pbThumbnail.Image.Dispose();
                pbThumbnail.Image = null;
            }

            // A missing or empty thumbnail path leaves the picture box empty.
            if ( System.IO.File.Exists(VV.Thumbnail) )
                pbThumbnail.Image = System.Drawing.Image.FromFile(VV.Thumbnail);

        }

        public void setTitle ( string s ) {
            lTitle.Text = s;
        }

        public void Clear() {
            // Only the image is released; Tag and the title are kept, so UpdateVisualView and
            // double-click still work.
            if (pbThumbnail.Image != null ) {
                pbThumbnail.Image.Dispose();
                pbThumbnail.Image = null;
            }
        }

        private void ucVisualViewThumbnail_Enter(object sender, EventArgs e) {

            lTitle.BackColor = Color.FromKnownColor(KnownColor.ActiveCaption);

        }

        private void ucVisualViewThumbnail_Leave(object sender, EventArgs e) {

            lTitle.BackColor = Color.Transparent;

        }

        private void pbThumbnail_Click(object sender, EventArgs e) {
            // Clicking takes focus so that the Enter and Leave handlers can highlight the title.
            Focus();
        }

        private void pbThumbnail_DoubleClick(object sender, EventArgs e) {

            // Nothing is raised when no view is attached.
            if (!(Tag is VisualView))
                return;

            OnViewRequest(new ViewRequestArgs((VisualView)Tag));

        }

        private void pbThumbnail_MouseDown(object sender, MouseEventArgs e) {
            Focus();
        }
    }
}
