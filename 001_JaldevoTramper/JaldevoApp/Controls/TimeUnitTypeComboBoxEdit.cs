using DevExpress.Xpf.Editors;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A combo box that picks a time unit.
    /// </summary>
    public class TimeUnitTypeComboBoxEdit : ComboBoxEdit
    {
    }
}
