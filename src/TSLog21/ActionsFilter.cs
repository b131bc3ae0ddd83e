using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using TSLog21Data;

namespace TSLog21
{
    /// <summary>
    /// Hosts ucTraceActionsFilter: which trace actions the logbook shows.
    /// </summary>
    public partial class ActionsFilter : Form
    {
        public HashSet<TRACE.ACTION> Actions
        {
            get { return ucActions.Get(); }
        }

        /// <summary>
        /// A null set is the logbook's "no filter", so every action starts checked.
        /// </summary>
        public ActionsFilter(ResourceManager locRM, HashSet<TRACE.ACTION> actions)
        {
            InitializeComponent();

            if (actions == null) actions = new HashSet<TRACE.ACTION>((TRACE.ACTION[])Enum.GetValues(typeof(TRACE.ACTION)));
            ucActions.Set(locRM, actions);
        }
    }
}
