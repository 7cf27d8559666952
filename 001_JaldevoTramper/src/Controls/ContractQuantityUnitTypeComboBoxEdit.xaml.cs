/*
 * A DevExpress ComboBoxEdit that lists quantity units as text labels paired with nullable UnitType
 * values. The label is displayed and the UnitType is what the editor binds as its value.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls {
    public class ContractQuantityUnitTypeComboBoxEdit : ComboBoxEdit {
        public ContractQuantityUnitTypeComboBoxEdit() {
            // In the designer the control returns at once and is left without items.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            ContractQuantityUnitTypeComboBoxEdit control = this;

            // The labels are fixed text, and each entry maps to the UnitType member given here.
            // For example, "VAGON" maps to UnitType.Tidi.
            control.SetItemsSourceAndDataContext(new List<KeyValuePair<string, UnitType?>>() {
                new KeyValuePair<string, UnitType?>("VAGON", UnitType.Tidi ),
                new KeyValuePair<string, UnitType?>("T", UnitType.Ton ),
                new KeyValuePair<string, UnitType?>("TİR", UnitType.Tir ),
                new KeyValuePair<string, UnitType?>("M3", UnitType.M3 ),
                new KeyValuePair<string, UnitType?>("KARAT", UnitType.Karat ),
                new KeyValuePair<string, UnitType?>("GEMİ", UnitType.Gemi ),
                new KeyValuePair<string, UnitType?>("KONTEYNER", UnitType.Konteyner ),
                new KeyValuePair<string, UnitType?>("PLATİN", UnitType.Platin ),
                new KeyValuePair<string, UnitType?>("TREN", UnitType.Tren )});
            // These member names are the KeyValuePair property names: Key supplies the shown label
            // and Value supplies the bound UnitType.
            DisplayMember = "Key";
            ValueMember = "Value";
        }
    }
}
