using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TSLog21.Visualizer;
using Xunit;

namespace TSLog21.Tests
{
    public class VisualDataViewerTests
    {
        /// <summary>
        /// Reads a private instance field by name; with a wrong name GetField returns null and the
        /// call throws NullReferenceException.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        [Fact]
        public void AViewAddedAndEditedInTheViewerComesBackFromGetAndFromVisualXml()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tslog21-visual-" + Path.GetRandomFileName());
            string plan = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (Bitmap b = new Bitmap(400, 200))
                b.Save(plan);

            ucVisualDataViewer viewer = new ucVisualDataViewer();
            viewer.set(folder, new VisualData());
            // A view has to be added before its title and image can be set.
            Call(viewer, "bAdd_Click", null, EventArgs.Empty);
            ((TextBox)Field(viewer, "tbTitle")).Text = "Cold room";
            Call(viewer, "SetImage", plan);
            Assert.True(viewer.NeedSave);

            VisualData data = viewer.get();
            Assert.Single(data.Views);
            Assert.Equal("Cold room", data.Views[0].Title);
            // The plan was made in the temp folder, so the view's image ends up in the data folder
            // rather than at the plan's path.
            Assert.Equal(folder, Path.GetDirectoryName(data.Views[0].Image));
            // The 400 by 200 plan keeps its 2:1 shape in the thumbnail: 160 wide gives 80 high.
            using (Image t = Image.FromFile(data.Views[0].Thumbnail))
                Assert.Equal(new Size(160, 80), t.Size);

            Assert.True(data.Save(folder));
            VisualData loaded = VisualData.Load(folder);
            Assert.Equal("Cold room", loaded.Views[0].Title);
            Assert.Equal(data.Views[0].Image, loaded.Views[0].Image);
            Assert.Equal(data.Views[0].Thumbnail, loaded.Views[0].Thumbnail);
            Directory.Delete(folder, true);
            File.Delete(plan);
        }
    }
}
