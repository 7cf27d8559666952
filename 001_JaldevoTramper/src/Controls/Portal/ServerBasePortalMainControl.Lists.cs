using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Grid;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    public partial class ServerBasePortalMainControl
    {
        /// <summary>
        /// The recent sheets' port cells hold lists, shown as the estimation list shows them.
        /// </summary>
        private void GcEstimation_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (ListText(e.Value) is string text)
                e.DisplayText = text;
        }

        /// <summary>
        /// A cell that holds names or ports shows them on one line, duplicates removed, as the
        /// estimation and operation lists show them; null for any other value.
        /// </summary>
        private static string ListText(object value)
        {
            if (value is IEnumerable<string> names)
                return string.Join(", ", names.Distinct());
            if (value is IEnumerable<IPortDescriptor> ports)
                return string.Join(", ", ports.Select(p => p.GetDisplayName(false, false)).Distinct());
            return null;
        }
    }
}
