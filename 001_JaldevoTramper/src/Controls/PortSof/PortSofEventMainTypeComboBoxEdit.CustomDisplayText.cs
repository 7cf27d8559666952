/*
 * Shows a PortSofEventMainType value in the combo box as its ToDisplayText; any other value, null
 * included, keeps the editor's default text.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Model.Service;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class PortSofEventMainTypeComboBoxEdit
{
    private void CbePortSofEventMainType_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        if (e.Value is PortSofEventMainType mainType)
            e.DisplayText = mainType.ToDisplayText();
    }
}
