using System.ComponentModel;
using System.Windows.Forms;

namespace TSLog21.Library
{
    /// <summary>
    /// ErrorProvider that leaves tab pages alone: Mono's ErrorProvider adds its icon window to the
    /// control's parent, and a TabControl, which takes only tab pages, then throws.
    /// </summary>
    public class TabPageErrorProvider : ErrorProvider
    {
        public TabPageErrorProvider(IContainer container) : base(container)
        {
        }

        public new void SetError(Control control, string value)
        {
            if (!(control is TabPage)) base.SetError(control, value);
        }

        public new void SetIconAlignment(Control control, ErrorIconAlignment value)
        {
            if (!(control is TabPage)) base.SetIconAlignment(control, value);
        }

        public new void SetIconPadding(Control control, int padding)
        {
            if (!(control is TabPage)) base.SetIconPadding(control, padding);
        }
    }
}
