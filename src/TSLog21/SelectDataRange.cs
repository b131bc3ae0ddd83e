/*
 * Date range dialog whose two date pickers are public for reading the chosen range.
 */
using System.Windows.Forms;

namespace TSLog21
{
    public partial class SelectDataRange : Form
    {
        public SelectDataRange()
        {
            InitializeComponent();
        }
    }
}
