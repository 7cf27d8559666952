using System;
using Jaldevo.App.Dialogs;

namespace Jaldevo.Tramper.Controls.Internal
{
    /// <summary>
    /// What the port cells' data templates open to pick a port.
    /// </summary>
    public static class PortSelectorDataTemplate
    {
        public static Type PortSelectorWindow => typeof(FindPortDialog);
    }
}
