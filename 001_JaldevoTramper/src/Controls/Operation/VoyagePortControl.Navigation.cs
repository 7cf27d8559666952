using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyagePortControl
    {
        /// <summary>
        /// Takes the focus from a neighbouring section, as the key <paramref name="e" /> asks.
        /// </summary>
        public void ProcArrowKeyNavigation(KeyEventArgs e)
        {
            SetFocus(e);
        }

        /// <summary>
        /// Reads the time type box again from its binding.
        /// </summary>
        public void RefreshTimeTypeValue()
        {
            cbTimeType.GetBindingExpression(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty)?.UpdateTarget();
        }
    }
}
