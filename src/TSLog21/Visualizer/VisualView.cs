/*
 * A saved view: its image and thumbnail paths, its title, the sensors placed on it, and a window
 * location and size. It starts with empty strings, an empty sensor list and a zero point and size,
 * and ToString returns the title so lists show it.
 */
using System.Collections.Generic;

namespace TSLog21.Visualizer {
    public class VisualView {
        public string Image;
        public string Thumbnail;
        public string Title;
        public List<VisualSensor> Sensors;
        public System.Drawing.Point Location;
        public System.Drawing.Size Size;

        void Init() {
            Image="";
            Thumbnail = "";
            Title = "";
            Sensors = new List<VisualSensor>();
            Location = new System.Drawing.Point();
            Size = new System.Drawing.Size();
        }

        public VisualView() {
            Init();
        }

        public override string ToString() {
            return Title;
        }
    }
}
