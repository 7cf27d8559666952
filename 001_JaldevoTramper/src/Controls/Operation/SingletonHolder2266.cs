using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder2266
    {
        /// <summary>
        /// True when there is no supply row.
        /// </summary>
        internal static bool cefr(PortSupplyItem item) => item == null;
    }
}
