/*
 * A DevExpress combo box lists an "All" entry plus six port rotation types, and its selection
 * follows the bindable BindingPortRotationType property. A new property value is mapped to the
 * matching tuple item under a guard flag. Only selection changes made outside that mapping raise
 * SelectedPortRotationTypeChanged, which carries the old and new enum values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using DevExpress.Xpf.Editors;

using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Search {
	/// <summary>
	/// Interaction logic for SearchPortRotationTypeComboBoxEdit.xaml
	/// </summary>
	public partial class SearchPortRotationTypeComboBoxEdit : ComboBoxEdit {
		#region Custom event

		/// <summary>
		/// Its event arguments carry the tuples' Item2 values, where null stands for the "All"
		/// entry.
		/// </summary>
		public event EditValueChangedEventHandler SelectedPortRotationTypeChanged;

		#endregion Custom event

		/// <summary>
		/// Built in the constructor before the first selection; list order is display order, and
		/// the null-valued first entry means "All".
		/// </summary>
		private readonly List<Tuple<string, PortRotationType?>> itemsSource;
		/// <summary>
		/// True only while ChangeSelectedItem assigns SelectedItem, so OnSelectedItemChanged raises
		/// no event for property-driven changes.
		/// </summary>
		private bool isChangingPortRotationType;

		#region Binding PortRotationType

		// 0. Dependency Property
		public static readonly DependencyProperty BindingPortRotationTypeProperty = DependencyPropertyJaldevo.Register(
			"BindingPortRotationType",
			typeof(PortRotationType?),
			typeof(SearchPortRotationTypeComboBoxEdit),
			new PropertyMetadata(default(PortRotationType?), BindingPortRotationTypeChanged));

		// .NET Property wrapper
		public PortRotationType? BindingPortRotationType {
			get { return (PortRotationType?)GetValue(BindingPortRotationTypeProperty); }
			set { SetValue(BindingPortRotationTypeProperty, value); }
		}

		#endregion Binding PortRotationType

		/// <summary>
		/// Runs when the bound value changes; it moves the selection but raises no event.
		/// </summary>
		private static void BindingPortRotationTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// Set custom comboBox value
			if (d as SearchPortRotationTypeComboBoxEdit is { } comboBox)
				comboBox.ChangeSelectedItem((PortRotationType?)e.NewValue);
		}

		#region Contructor

		public SearchPortRotationTypeComboBoxEdit() {
			InitializeComponent();

			itemsSource = new List<Tuple<string, PortRotationType?>>() {
				new(Strings.All, default(PortRotationType?)),
				new(TramperEnumLocalizer.Instance.Translate(PortRotationType.IN), PortRotationType.IN),
				new(TramperEnumLocalizer.Instance.Translate(PortRotationType.OUT), PortRotationType.OUT),
				new(TramperEnumLocalizer.Instance.Translate(PortRotationType.MOVE), PortRotationType.MOVE),
				new(TramperEnumLocalizer.Instance.Translate(PortRotationType.TERMINAL), PortRotationType.TERMINAL),
				new(TramperEnumLocalizer.Instance.Translate(PortRotationType.DRY_DOK), PortRotationType.DRY_DOK),
				new(TramperEnumLocalizer.Instance.Translate(PortRotationType.WET_DOK), PortRotationType.WET_DOK)
			};
			DisplayMember = nameof(Tuple<string, PortRotationType?>.Item1);
			ItemsSource = itemsSource;
			// Null selects the "All" entry.
			ChangeSelectedItem(default(PortRotationType?));
		}

		#endregion Contructor

		#region Custom method

		private void ChangeSelectedItem(PortRotationType? newValue) {
			isChangingPortRotationType = true;
			try {
				// Nullable equality treats null as equal to null. First throws
				// InvalidOperationException if no entry holds the value.
				SelectedItem = itemsSource.First(i => i.Item2 == newValue);
			}
			finally {
				// Runs in finally so the flag is cleared even if First throws.
				isChangingPortRotationType = false;
			}
		}

		#endregion Custom method

		protected override void OnSelectedItemChanged(object? oldValue, object? newValue) {
			// No event fires when either the old or the new item is not a tuple, for example the
			// first selection from null.
			if (!isChangingPortRotationType &&
				(oldValue as Tuple<string, PortRotationType?>) is { } oldCompanyType &&
				(newValue as Tuple<string, PortRotationType?>) is { } newCompanyType &&
				SelectedPortRotationTypeChanged is { } onValueChanged) {
				onValueChanged(this, new EditValueChangedEventArgs(oldCompanyType.Item2, newCompanyType.Item2));
			}
			base.OnSelectedItemChanged(oldValue, newValue);
		}
	}
}
