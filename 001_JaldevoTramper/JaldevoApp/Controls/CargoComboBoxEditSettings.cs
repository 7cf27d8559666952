using DevExpress.Xpf.Editors.Settings;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Combo box settings of a grid column that lists cargoes.
    /// </summary>
    public class CargoComboBoxEditSettings : ComboBoxEditSettings
    {
    }
}
