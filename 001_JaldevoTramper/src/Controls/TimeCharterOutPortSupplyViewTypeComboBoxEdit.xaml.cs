/*
 * A combo box offering Fixture, LaycanTermBidChoice and RedeliveryDate as PortSupplyViewType
 * choices, configured entirely in its constructor with the same settings as the two-choice port
 * supply view editor. Each item is a key-value pair whose Key text is displayed and whose Value
 * becomes the edit value.
 */
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls
{
    public class TimeCharterOutPortSupplyViewTypeComboBoxEdit : ComboBoxEdit
    {
        public TimeCharterOutPortSupplyViewTypeComboBoxEdit()
        {
            // Returning early in design mode leaves the designer with an empty, unconfigured
            // editor.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            // The displayed text is the enum member's name written out by hand, so renaming a
            // member does not change what the user sees.
            this.ItemsSource = new List<KeyValuePair<string, PortSupplyViewType>>() {
                    new KeyValuePair<string, PortSupplyViewType>("Fixture", PortSupplyViewType.Fixture),
                    new KeyValuePair<string, PortSupplyViewType>("LaycanTermBidChoice", PortSupplyViewType.LaycanTermBidChoice),
                    new KeyValuePair<string, PortSupplyViewType>("RedeliveryDate", PortSupplyViewType.RedeliveryDate)

                };
            this.DisplayMember = "Key";
            this.ValueMember = "Value";
            this.AutoComplete = false;
            this.AllowNullInput = true;
            this.DefaultButtonIndex = 1;
            this.ButtonsSource = new List<ButtonInfo>();
            this.IncrementalSearch = false;
            // Since typing is disabled, values come only from the popup list, and a null value
            // shows as an empty box.
            this.IsTextEditable = false;

            this.NullText = string.Empty;
            this.AdvancedModeOptions = DevExpress.Xpf.Editors.PopupAdvancedModeOptions.CloseOnLostFocus | DevExpress.Xpf.Editors.PopupAdvancedModeOptions.LightDismissActive |
                DevExpress.Xpf.Editors.PopupAdvancedModeOptions.LightDismissMouseOver | DevExpress.Xpf.Editors.PopupAdvancedModeOptions.PreservePopupAppearance |
                DevExpress.Xpf.Editors.PopupAdvancedModeOptions.QualifyCloseOnFlickGesture | DevExpress.Xpf.Editors.PopupAdvancedModeOptions.ResizingDisabled;

        }
    }
}
