using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TSLog21.Visualizer
{
    /// <summary>
    /// The views of a VisualData as thumbnails. Views are added, removed and given a title and a
    /// background image here; the VisualData handed to set is edited in place and get returns it.
    /// </summary>
    public partial class ucVisualDataViewer : UserControl
    {
        public delegate void ViewRequestHandler(object sender, ViewRequestArgs e);
        public event ViewRequestHandler ViewRequest;

        protected virtual void OnViewRequest(ViewRequestArgs e)
        {
            if (ViewRequest != null)
                ViewRequest(this, e);
        }

        public bool NeedSave { get; set; }

        private string folder;
        private VisualData visualData;
        private VisualView selected;
        // True while the edit boxes are filled from a view, so TextChanged does not mark a change.
        private bool filling;

        public ucVisualDataViewer()
        {
            InitializeComponent();
            folder = string.Empty;
            visualData = new VisualData();
            selected = null;
            NeedSave = false;
            UpdateEdit();
        }

        /// <summary>
        /// folder is where visual.xml lives; copied background images and thumbnails go there too.
        /// </summary>
        public void set(string folder, VisualData visualData)
        {
            this.folder = folder;
            this.visualData = visualData;
            selected = null;
            NeedSave = false;
            Fill();
        }

        public VisualData get()
        {
            return visualData;
        }

        /// <summary>
        /// One thumbnail per view, in the order of Views.
        /// </summary>
        private void Fill()
        {
            foreach (Control c in flpViews.Controls)
            {
                // Releases the thumbnail file, which Image.FromFile keeps open.
                ((ucVisualViewThumbnail)c).Clear();
            }
            while (flpViews.Controls.Count > 0)
                flpViews.Controls[0].Dispose();

            foreach (VisualView VV in visualData.Views)
            {
                ucVisualViewThumbnail T = new ucVisualViewThumbnail(VV, Thumbnail_ViewRequest);
                // A click focuses the thumbnail. GotFocus, not Enter: Mono raises no Enter for it.
                T.GotFocus += Thumbnail_GotFocus;
                flpViews.Controls.Add(T);
            }
            UpdateEdit();
        }

        private void UpdateEdit()
        {
            filling = true;
            tbTitle.Text = selected != null ? selected.Title : string.Empty;
            tbImage.Text = selected != null ? selected.Image : string.Empty;
            filling = false;
            tbTitle.Enabled = bImage.Enabled = bRemove.Enabled = selected != null;
        }

        private void Thumbnail_ViewRequest(object sender, ViewRequestArgs e)
        {
            OnViewRequest(e);
        }

        private void Thumbnail_GotFocus(object sender, EventArgs e)
        {
            selected = (VisualView)((ucVisualViewThumbnail)sender).Tag;
            UpdateEdit();
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            VisualView VV = new VisualView();
            VV.Title = "View " + (visualData.Views.Count + 1);
            visualData.Views.Add(VV);
            selected = VV;
            NeedSave = true;
            Fill();
        }

        private void bRemove_Click(object sender, EventArgs e)
        {
            if (selected == null)
                return;
            if (MessageBox.Show("Remove the view \"" + selected.Title + "\"?", "Remove view", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            visualData.Views.Remove(selected);
            selected = null;
            NeedSave = true;
            Fill();
        }

        private void tbTitle_TextChanged(object sender, EventArgs e)
        {
            if (filling || selected == null)
                return;
            selected.Title = tbTitle.Text;
            foreach (Control c in flpViews.Controls)
            {
                if (c.Tag == selected)
                    ((ucVisualViewThumbnail)c).setTitle(selected.Title);
            }
            NeedSave = true;
        }

        private void bImage_Click(object sender, EventArgs e)
        {
            if (selected == null)
                return;
            OpenFileDialog of = new OpenFileDialog();
            of.CheckFileExists = true;
            of.CheckPathExists = true;
            of.Filter = "Images (*.png;*.jpg;*.jpeg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            of.Multiselect = false;
            of.RestoreDirectory = true;
            if (of.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                SetImage(of.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the image into the folder under a new name (files in use stay untouched), makes
        /// its thumbnail there and points the selected view at both.
        /// </summary>
        private void SetImage(string file)
        {
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            string name = Guid.NewGuid().ToString("N");
            string image = Path.Combine(folder, name + Path.GetExtension(file));
            string thumbnail = Path.Combine(folder, name + ".thumbnail.png");
            File.Copy(file, image);
            using (Image I = Image.FromFile(image))
            {
                // The thumbnail keeps the aspect of the image within 160 x 120.
                float scale = Math.Min(160f / I.Width, 120f / I.Height);
                using (Bitmap B = new Bitmap(I, Math.Max(1, (int)(I.Width * scale)), Math.Max(1, (int)(I.Height * scale))))
                    B.Save(thumbnail, ImageFormat.Png);
            }
            selected.Image = image;
            selected.Thumbnail = thumbnail;
            NeedSave = true;
            Fill();
        }
    }
}
