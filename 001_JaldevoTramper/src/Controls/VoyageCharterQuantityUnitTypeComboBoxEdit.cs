/*
 * A DevExpress combo box for voyage-charter quantity units whose list is rebuilt from two bool
 * dependency properties. The constructor builds the list once with both properties false. After
 * that, each change to IsUnitRate or UseLumpsum runs ItemsSourceChange and then
 * RefreshItemsSource, which hands a freshly built list to ConfigureItemSource. Each item pairs a
 * label with a nullable VoyageCharterQuantityUnitType; the label is shown and the value becomes
 * the edit value.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;
using System.Windows;

namespace Jaldevo.Tramper.Controls
{
    public class VoyageCharterQuantityUnitTypeComboBoxEdit:ComboBoxEdit
    {
        /// <summary>表示切り替え用プロパティ</summary>
        public static readonly DependencyProperty IsUnitRateProperty =
            DependencyProperty.Register(nameof(IsUnitRate), typeof(bool), typeof(VoyageCharterQuantityUnitTypeComboBoxEdit), new PropertyMetadata(false, ItemsSourceChange));

        /// <summary>
        /// When true, every unit label except Lumpsum gets a "WS " prefix in GetText.
        /// </summary>
        public bool IsUnitRate
        {
            get => (bool)GetValue(IsUnitRateProperty);
            set => SetValue(IsUnitRateProperty, value);
        }

        /// <summary>表示切り替え用プロパティ</summary>
        public static readonly DependencyProperty UseLumpsumProperty =
            DependencyProperty.Register(nameof(UseLumpsum), typeof(bool), typeof(VoyageCharterQuantityUnitTypeComboBoxEdit), new PropertyMetadata(false, ItemsSourceChange));
        /// <summary>
        /// When true, Lumpsum is added after the nine fixed units.
        /// </summary>
        public bool UseLumpsum
        {
            get => (bool)GetValue(UseLumpsumProperty);
            set => SetValue(UseLumpsumProperty, value);
        }

        /// <summary>
        /// WPF runs this callback only when the property value actually changes, so setting the
        /// same value again does not rebuild the list.
        /// </summary>
        private static void ItemsSourceChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is VoyageCharterQuantityUnitTypeComboBoxEdit box)
            {
                box.RefreshItemsSource();
            }
        }
        public VoyageCharterQuantityUnitTypeComboBoxEdit()
        {
            // Both flags are still at their default of false here, so the first list has nine
            // plain labels and no Lumpsum.
            RefreshItemsSource();
            DisplayMember = nameof(KeyValuePair<string, VoyageCharterQuantityUnitType?>.Key);
            ValueMember = nameof(KeyValuePair<string, VoyageCharterQuantityUnitType?>.Value);
        }

        private void RefreshItemsSource()
        {
            this.ConfigureItemSource(this.CreateItemsSource());
        }
        /// <summary>
        /// A new list is built on every call instead of being edited in place, so each rebuild
        /// reflects the current pair of flags. The value type is nullable, though every entry holds
        /// a unit.
        /// </summary>
        private IEnumerable<KeyValuePair<string, VoyageCharterQuantityUnitType?>> CreateItemsSource()
        {
            var items = new List<KeyValuePair<string, VoyageCharterQuantityUnitType?>>();
            items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.Barrel), VoyageCharterQuantityUnitType.Barrel));
            items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.Feet), VoyageCharterQuantityUnitType.Feet));
            items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.FreightTon), VoyageCharterQuantityUnitType.FreightTon));
            items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.KiloGallon), VoyageCharterQuantityUnitType.KiloGallon));
            items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.KiloLitter), VoyageCharterQuantityUnitType.KiloLitter));
            items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.Liter), VoyageCharterQuantityUnitType.Liter));
            items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.Meter), VoyageCharterQuantityUnitType.Meter));
            items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.MillionGallon), VoyageCharterQuantityUnitType.MillionGallon));
            items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.SpaceChargeTon), VoyageCharterQuantityUnitType.SpaceChargeTon));
            // Example: with UseLumpsum true the list has ten items, and Lumpsum comes last.
            if (UseLumpsum)
            {
                items.Add(new KeyValuePair<string, VoyageCharterQuantityUnitType?>(GetText(VoyageCharterQuantityUnitType.Lumpsum), VoyageCharterQuantityUnitType.Lumpsum));
            }
            return items;
        }

        /// <summary>
        /// Enum formatting yields the member name, so Barrel is labelled "Barrel", or "WS Barrel"
        /// when IsUnitRate is true. Lumpsum is labelled "Lumpsum" in both modes.
        /// </summary>
        private string GetText(VoyageCharterQuantityUnitType value)
        {
            if (IsUnitRate == false || value == VoyageCharterQuantityUnitType.Lumpsum)
            {
                return $"{value}";
            }
            return $"WS {value}";
        }
    }
}
