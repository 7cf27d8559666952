using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Bars;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class BarItemLinkExtensions
    {
        /// <summary>
        /// The controls that show the links, for the links that have one.
        /// </summary>
        public static IEnumerable<BarItemLinkControl> Enumerate(this BarItemLinkCollection links) =>
            links.OfType<BarItemLink>().Select(link => link.LinkControl).Where(control => control != null);
    }
}
