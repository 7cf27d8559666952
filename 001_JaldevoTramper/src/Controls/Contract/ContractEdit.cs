using System;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls.Contract
{
    /// <summary>
    /// The editor of a contract in a contract list row: the contract it holds, with buttons for its
    /// detail and for the contract list.
    /// </summary>
    public class ContractEdit : PopupBaseEdit
    {
        public static readonly DependencyProperty ContractInfoProperty = DependencyProperty.Register(
            nameof(ContractInfo), typeof(ContractInfo), typeof(ContractEdit), new PropertyMetadata(null, ContractInfoChanged));

        public static readonly DependencyProperty MaxPopupWidthProperty = DependencyProperty.Register(
            nameof(MaxPopupWidth), typeof(double), typeof(ContractEdit), new PropertyMetadata(double.PositiveInfinity));

        public ContractInfo ContractInfo
        {
            get => (ContractInfo)GetValue(ContractInfoProperty);
            set => SetValue(ContractInfoProperty, value);
        }

        public double MaxPopupWidth
        {
            get => (double)GetValue(MaxPopupWidthProperty);
            set => SetValue(MaxPopupWidthProperty, value);
        }

        /// <summary>
        /// Whether the contract list of the editor is dropped down.
        /// </summary>
        public bool IsDropDownOpen => IsPopupOpen;

        public event EventHandler ContractChanged;

        /// <summary>
        /// The id of the contract chosen, null when none is.
        /// </summary>
        public int? GetContractId() => ContractInfo?.ContractId;

        private static void ContractInfoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (ContractEdit)d;
            edit.EditValue = (e.NewValue as ContractInfo)?.Name;
            edit.ContractChanged?.Invoke(edit, EventArgs.Empty);
        }

        /// <summary>
        /// The id of the contract chosen, null when none is.
        /// </summary>
        public int? SelectedContractId => GetContractId();

        /// <summary>
        /// The contract chosen, null when none is.
        /// </summary>
        public ContractInfo Contract() => ContractInfo;
    }
}
