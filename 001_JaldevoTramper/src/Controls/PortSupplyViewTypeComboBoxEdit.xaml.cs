/*
 * A combo box offering Fixture and Order as PortSupplyViewType choices, set up entirely in its
 * constructor. Each item is a key-value pair whose Key text is shown and whose Value becomes the
 * edit value.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls
{
    public class PortSupplyViewTypeComboBoxEdit : ComboBoxEdit
    {
        public PortSupplyViewTypeComboBoxEdit()
        {
            // In design mode the constructor returns before any setup, so the designer shows an
            // editor with no items or options.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            this.ItemsSource = new List<KeyValuePair<string, PortSupplyViewType>>() {
                    new KeyValuePair<string, PortSupplyViewType>("Fixture", PortSupplyViewType.Fixture),
                    new KeyValuePair<string, PortSupplyViewType>("Order", PortSupplyViewType.Order)

                };
            this.DisplayMember = "Key";
            this.ValueMember = "Value";
            this.AutoComplete = false;
            this.AllowNullInput = true;
            this.DefaultButtonIndex = 1;
            this.ButtonsSource = new List<ButtonInfo>();
            this.IncrementalSearch = false;
            // With text editing, autocomplete and incremental search off, a value can only be
            // picked from the popup list.
            this.IsTextEditable = false;

            // Together with AllowNullInput, an empty NullText makes a null value show as a blank
            // box.
            this.NullText = string.Empty;
            this.AdvancedModeOptions = DevExpress.Xpf.Editors.PopupAdvancedModeOptions.CloseOnLostFocus | DevExpress.Xpf.Editors.PopupAdvancedModeOptions.LightDismissActive |
                DevExpress.Xpf.Editors.PopupAdvancedModeOptions.LightDismissMouseOver | DevExpress.Xpf.Editors.PopupAdvancedModeOptions.PreservePopupAppearance |
                DevExpress.Xpf.Editors.PopupAdvancedModeOptions.QualifyCloseOnFlickGesture | DevExpress.Xpf.Editors.PopupAdvancedModeOptions.ResizingDisabled;

        }
    }
}
