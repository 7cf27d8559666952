/*
 * A DevExpress combo box offering the charter types Spot and TCT, whose labels depend on the
 * ContractType dependency property. That property defaults to Freight. Each change runs
 * ContractTypeChanged, which rebuilds the items through RefreshItemsSource. The constructor builds
 * them once for the default. GetLabel is told only whether the contract type is Freight.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using System.Collections.Generic;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Contract {
    /// <summary>
    /// Control for ContractCharterType.
    /// </summary>
    public class ContractCharterTypeComboBoxEdit: ComboBoxEdit {

        #region ContractType
        /// <summary>
        /// DependencyProperty for ContractType.
        /// </summary>
        public static readonly DependencyProperty ContractTypeProperty =
            DependencyProperty.Register(
                "ContractType",
                typeof(ContractType),
                typeof(ContractCharterTypeComboBoxEdit),
                new PropertyMetadata(ContractType.Freight, ContractTypeChanged));

        /// <summary>
        /// Gets or sets a value of ContractType.
        /// </summary>
        public ContractType ContractType {
            get { return (ContractType)GetValue(ContractTypeProperty); }
            set { SetValue(ContractTypeProperty, value); }
        }

        /// <summary>
        /// WPF runs this only when the stored value actually changes, so setting Freight again does
        /// not rebuild the list.
        /// </summary>
        private static void ContractTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if(d is ContractCharterTypeComboBoxEdit target)
                target.RefreshItemsSource();
        }
        #endregion

        public ContractCharterTypeComboBoxEdit() {
            AllowDefaultButton = false;
            DisplayMember = "Key";
            ValueMember = "Value";
            // The change callback does not fire for the default value, so without this call the
            // editor would have no items until ContractType changes.
            RefreshItemsSource();
        }

        #region Methods
        private void RefreshItemsSource() {
            // Any ContractType other than Freight gives false, so only the labels vary; Spot and
            // TCT are offered either way.
            bool isFreight = (ContractType)GetValue(ContractTypeProperty) == ContractType.Freight;

            List<KeyValuePair<string, ContractCharterType>> list = new List<KeyValuePair<string, ContractCharterType>>();
            list.Add(new KeyValuePair<string, ContractCharterType>(ContractCharterType.Spot.GetLabel(isFreight), ContractCharterType.Spot));
            list.Add(new KeyValuePair<string, ContractCharterType>(ContractCharterType.TCT.GetLabel(isFreight), ContractCharterType.TCT));
            ItemsSource = list;
        }
        #endregion
    }
}
