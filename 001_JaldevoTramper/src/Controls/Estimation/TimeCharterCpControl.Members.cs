using System;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterCpControl
    {
        /// <summary>
        /// Tells the listeners of a port change while it is being made; they may cancel it through the arguments.
        /// </summary>
        private void RaiseDuringPortChanging(EventHandler handler, EditValueChangingEventArgs e) => handler?.Invoke(this, e);
    }
}
