/*
 * Builds a count badge image by drawing a number centred on a copy of the base picture, then
 * scaling the result to fit a requested size. Get does the drawing with the label's font and
 * colour, and resizeImage does the scaling.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TSLog21.Library {
    public partial class ucBadge : UserControl {
        public ucBadge() {
            InitializeComponent();
        }

        /// <summary>
        /// The smaller ratio is used so that the whole image fits and keeps its aspect ratio: a
        /// 400x400 image into 48x32 gives ratios 0.12 and 0.08, so 0.08 is used and the result is
        /// 32x32.
        /// </summary>
        Image resizeImage(Image imgToResize, Size size) {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);
            Bitmap b = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return b;

        }

        public Image Get(int n, Size size) {
            
            // The base image is cloned so that drawing never changes the picture box's own image.
            Image res = (Image)pbBase.Image.Clone();

            // Counts of 100 or more are drawn as the fixed text "9+".
            string s = n < 100 ? n.ToString() : "9+";
            
            using(Graphics g = Graphics.FromImage(res)) {
                SizeF SF = g.MeasureString(s, lCount.Font);
                // Measuring the string first lets it be centred: the offset is half the free space
                // on each axis.
                g.DrawString(s, lCount.Font, new SolidBrush(lCount.ForeColor), (float)((res.Width-SF.Width)/2.0), (float)((res.Height-SF.Height)/2.0));
            }

            return resizeImage(res, size);
        }
    }
}
