using DevExpress.Utils;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls
{
    internal static class ColumnEditabilityReader
    {
        internal static DefaultBoolean bcgy(ColumnBase column) => column?.AllowEditing ?? DefaultBoolean.Default;
    }
}
