using DevExpress.Xpf.Editors.Settings;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Combo box settings of a grid column that lists accounts.
    /// </summary>
    public class AccountComboBoxEditSettings : ComboBoxEditSettings
    {
    }
}
