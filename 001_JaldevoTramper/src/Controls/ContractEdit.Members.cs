using System.Windows;
using DevExpress.Xpf.Editors.Popups;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls {
	public partial class ContractEdit {
		public static readonly DependencyProperty ContractProperty = DependencyProperty.Register(nameof(Contract), typeof(ContractInfo), typeof(ContractEdit), new PropertyMetadata(null, ContractPropertyChanged));

		/// <summary>
		/// The contract the editor shows; a contract the user picks is written into it.
		/// </summary>
		public ContractInfo Contract {
			get { return BindingContract; }
			set { SetValue(ContractProperty, value); }
		}

		private static void ContractPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			((ContractEdit)d).BindingContract = e.NewValue as ContractInfo ?? new ContractInfo();
		}

		/// <summary>
		/// Whether the user is in the editor.
		/// </summary>
		public bool IsFocusedWithoutEdit() => IsKeyboardFocusWithin;

		private EditorPopupBase EditorPopupBase => GetPopup();

		private void Edit_DoValidate() => DoValidate();

		/// <summary>
		/// Shows the name of the bound contract, unless the editor keeps its text.
		/// </summary>
		private void SetContractSource(bool keepText) {
			if (!keepText)
				EditValue = BindingContract?.ContractName;
		}

		/// <summary>
		/// An empty editor shows the name of the bound contract.
		/// </summary>
		private void SetBindingContract() {
			if (string.IsNullOrEmpty(EditText))
				EditValue = BindingContract?.ContractName;
		}
	}
}
