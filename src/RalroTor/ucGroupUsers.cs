


namespace RalroTor
    {
    public partial class ucGroupUsers    
        {

        }
    }
