/*
 * Describes one sensor marker placed on a view: its position, its branch and fridge identity, its
 * display mode, and how it looks. Fields marked XmlIgnore hold live readings and status that are
 * never saved. The other public fields round-trip through XmlSerializer. Init sets the defaults
 * that both the constructor and deserialization start from.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace TSLog21.Visualizer {
    public class VisualSensor {

        public enum STATUS {
            NONE = 0,
            GOOD,
            ALARM,
            WARNING
        }

        /// <summary>
        /// Stores ARGB as public int fields so XmlSerializer can write them. Get and Set convert to
        /// and from System.Drawing.Color, and Color.FromArgb throws if a channel is outside 0 to
        /// 255.
        /// </summary>
        public class Color {
            public int A, R, G, B;

            void Init() {
                A = 255;
                R = G = B = 0;
            }

            public Color() {
                Init();
            }

            public Color(int A, int R, int G, int B) {
                Init();

                this.A = A;
                this.R = R;
                this.G = G;
                this.B = B;
            }

            public System.Drawing.Color Get() {
                return System.Drawing.Color.FromArgb(A, R, G, B);
            }
            public void Set(System.Drawing.Color c) {
                A = c.A;
                R = c.R;
                G = c.G;
                B = c.B;
            }

        }

		public double X;
		public double Y;
        public bool Visible;
		public string Branch;
		public string BranchLabel;
		public string Fridge;
        public string FridgeLabel;
        public int FridgeId;

        /// <summary>
        /// Status, last event and last data are runtime state and are not written to visual.xml.
        /// </summary>
        [XmlIgnore()]
        public STATUS status;
        [XmlIgnore()]
        public string lastEvent;
        [XmlIgnore()]
        public string lastData;

        public enum MODE {
            PLACEHOLDER = 0,
            TEMPERATURE,
            HUMIDITY,
            TEMPERATURE_AND_HUMIDITY,
            DELTA_PRESSURE
        }

        public MODE Mode;
        [XmlIgnore()]
        public MODE CurrentUnit;
        public System.Drawing.Size Size;
        public Color ForeColor;
        public Color BackColor;

        [XmlIgnore()]
        public double[] Values;
        

        public string FontFamily;
        public float FontSize;
        public string FontStyle;

        void Init() {
            X = 0.0;
            Y = 0.0;
            Visible = false;

            Branch = string.Empty;
            BranchLabel = string.Empty;

            Fridge = string.Empty;
            FridgeLabel = string.Empty;
            FridgeId = 0;

            status = STATUS.NONE;
            lastEvent = string.Empty;
            lastData = string.Empty;

            Mode = MODE.PLACEHOLDER;
            CurrentUnit = MODE.TEMPERATURE;
            Size = new Size(48,48);
            // The foreground starts opaque black, while the background has alpha 0 and so is fully
            // transparent.
            ForeColor = new Color( 255, 0, 0, 0);
            BackColor = new Color( 0, 0, 0, 0);

            FontFamily = string.Empty;
            FontSize = 0.0f;
            FontStyle = string.Empty;

            Values = null;
        }

        public VisualSensor() {
            Init();
        }

        public override string ToString() {
            // Labels take priority over raw names when they are non-empty: with Branch "B1", an
            // empty BranchLabel and FridgeLabel "Cold", the text is "B1 - Cold".
            string label2Show = (!this.BranchLabel.Equals(string.Empty)) ? BranchLabel : Branch;
            string fridgeLabel2Show = (!this.FridgeLabel.Equals(string.Empty)) ? this.FridgeLabel : Fridge;
            return label2Show + " - " + fridgeLabel2Show;
        }

    }
}
