using System.Windows.Forms;

namespace TSLog21.Visualizer
{
    /// <summary>
    /// Edits the properties of a sensor button in a PropertyGrid, as ChartProperties does for an
    /// object. ButtonProperties writes each change straight to the button; the caller stores them
    /// in the sensor when the dialog closes.
    /// </summary>
    public partial class PropertyEditor : Form
    {
        public PropertyEditor(ucVisualView.ButtonProperties properties)
        {
            InitializeComponent();
            pgProperties.SelectedObject = properties;
        }
    }
}
