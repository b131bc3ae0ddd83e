using System.Windows.Forms;



namespace RalroTor
    {
    public partial class ucGroupUsers    
        {

        }
    }
