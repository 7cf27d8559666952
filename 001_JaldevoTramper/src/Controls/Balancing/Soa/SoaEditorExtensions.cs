using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public static class SoaEditorExtensions
    {
        /// <summary>
        /// The grid cell data of an editor shown in a grid cell: its data context.
        /// </summary>
        public static object GetEditingData(this BaseEdit edit) => edit.DataContext;

        public static bool IsControlDown(this KeyEventArgs e) => (e.KeyboardDevice.Modifiers & ModifierKeys.Control) != 0;
    }
}
