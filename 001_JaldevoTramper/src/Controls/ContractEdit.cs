/*
 * A DevExpress lookup editor for picking a contract: ContractList feeds the item source, and a
 * chosen ContractItem, or typed text, is written into the BindingContract name and code before
 * ContractChanged is raised. Opening the popup is gated by IsActivated. The popup opening handler
 * cancels while it is false, and the key-up handler shrinks an already open popup to a height of 2
 * and saves its old height. That height is restored on the next key-up. prevPopupHeight and
 * isValidPopup carry this collapsed state between the key handlers, and F2 pressed on a collapsed
 * popup closes it and replays the key.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.LookUp;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Popups;
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.ViewModel;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using System.Linq;

namespace Jaldevo.Tramper.Controls {
	/// <summary>
	/// ContractEdit.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class ContractEdit : LookUpEdit {
		/// <summary>
		/// Default for MinKeywordLength: typing one character is enough to allow the popup.
		/// </summary>
		private const int DefaultMinKeywordLength = 1;
		private const int DefaultTypeColumnWidth = 71;
		/// <summary>
		/// Width threshold for SetPopupWidth: an editor at least this wide gives its own width to
		/// the popup, and a narrower one gets 15 extra.
		/// </summary>
		private const double StandardPopupWidthShape = 300;

		public ContractEdit() {
			isValidPopup = true;
			InitializeComponent();
			// SetCurrentValue gives each instance its own ContractInfo, since the metadata default
			// below is one object shared by all instances, and it keeps any binding set on the
			// property.
			SetCurrentValue(BindingContractProperty, new ContractInfo());
			if (DesignerProperties.GetIsInDesignMode(this)) return;
			// Only a stored bool true hides the detail button; a missing or non-bool setting
			// leaves it visible.
			if (Properties.Settings.Default["UseAccCharter"] is bool v && v) {
				btnDetail.Visibility = Visibility.Collapsed;
			}
		}

		#region LookUpEdit context menu init

		protected override EditStrategyBase CreateEditStrategy() {
			return new ContractEditStrategy(this);
		}
		#endregion

		#region DisplayMember1 property

		public static readonly DependencyProperty ContractListProperty = DependencyProperty.Register("ContractList", typeof(object), typeof(ContractEdit), new PropertyMetadata(ContractListChanged));

		public object ContractList {
			get { return (object)GetValue(ContractListProperty); }
			set { SetValue(ContractListProperty, value); }
		}

		/// <summary>
		/// Replacing the list also replaces ItemsSource and revalidates the current edit value
		/// against the new items.
		/// </summary>
		private static void ContractListChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var o = d as ContractEdit;
			o.ItemsSource = e.NewValue;
			o.Edit_DoValidate();
		}

		#endregion

		#region BindingContract property

		/// <summary>
		/// Assigning a new ContractInfo, including the one SetBindingContract creates when this is
		/// null, runs SetContractSource(false).
		/// </summary>
		public static readonly DependencyProperty BindingContractProperty = DependencyProperty.Register(nameof(BindingContract), typeof(ContractInfo), typeof(ContractEdit), new PropertyMetadata(new ContractInfo(), BindingContractChanged));

		public ContractInfo BindingContract {
			get { return (ContractInfo)GetValue(BindingContractProperty); }
			set { SetValue(BindingContractProperty, value); }
		}

		private static void BindingContractChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var o = d as ContractEdit;
			o?.SetContractSource(false);
		}

		#endregion

		#region OriginalName property

		public static readonly DependencyProperty OriginalNameProperty = DependencyProperty.Register(nameof(OriginalName), typeof(string), typeof(ContractEdit), new PropertyMetadata(string.Empty));

		public string OriginalName {
			get { return (string)GetValue(OriginalNameProperty); }
			private set { SetValue(OriginalNameProperty, value); }
		}
		#endregion

		#region MinKeywordLength Property

		public static readonly DependencyProperty MinKeywordLengthProperty = DependencyProperty.Register(nameof(MinKeywordLength), typeof(int), typeof(ContractEdit), new PropertyMetadata(DefaultMinKeywordLength));

		/// <summary>
		/// Searching 이 발생하기 위한 최소 텍스트 길이
		/// </summary>
		public int MinKeywordLength {
			get {
				return (int)GetValue(MinKeywordLengthProperty);
			}
			set {
				SetValue(MinKeywordLengthProperty, value);
			}
		}

		#endregion MinKeywordLength Property

		#region TypeColumWidth Property

		public static readonly DependencyProperty TypeColumnWidthProperty = DependencyProperty.Register(nameof(TypeColumnWidth), typeof(int), typeof(ContractEdit), new PropertyMetadata(DefaultTypeColumnWidth));

		public int TypeColumnWidth {
			get {
				return (int)GetValue(TypeColumnWidthProperty);
			}
			set {
				SetValue(TypeColumnWidthProperty, value);
			}
		}

		#endregion TypeColumWidth Property

		#region DisplayMember2 Property

		/// <summary>
		/// These property-name defaults come from nameof on ContractItem members, so they follow
		/// those members if they are renamed.
		/// </summary>
		public static readonly DependencyProperty ContractNamePropertyNameProperty = DependencyProperty.Register(nameof(ContractNamePropertyName), typeof(string), typeof(ContractEdit), new PropertyMetadata(nameof(ContractItem.Name)));

		public string ContractNamePropertyName {
			get {
				return (string)GetValue(ContractNamePropertyNameProperty);
			}
			set {
				SetValue(ContractNamePropertyNameProperty, value);
			}
		}
		#endregion DisplayMember2 Property

		#region TypeFlagPropertyName property
		public static readonly DependencyProperty ContractTypePropertyNameProperty = DependencyProperty.Register(nameof(ContractTypePropertyName), typeof(string), typeof(ContractEdit), new PropertyMetadata(nameof(ContractItem.ContractType)));

		public string ContractTypePropertyName {
			get { return (string)GetValue(ContractTypePropertyNameProperty); }
			set { SetValue(ContractTypePropertyNameProperty, value); }
		}
		#endregion

		#region CharterTypePropertyName property
		public static readonly DependencyProperty CharterTypePropertyNameProperty = DependencyProperty.Register(nameof(CharterTypePropertyName), typeof(string), typeof(ContractEdit), new PropertyMetadata(nameof(ContractItem.CharterType)));

		public string CharterTypePropertyName {
			get { return (string)GetValue(CharterTypePropertyNameProperty); }
			set { SetValue(CharterTypePropertyNameProperty, value); }
		}
		#endregion

		#region HeaderStyle Property

		public static readonly DependencyProperty HeaderStyleProperty = DependencyProperty.Register(nameof(HeaderStyle), typeof(Style), typeof(ContractEdit));

		public Style HeaderStyle {
			get { return (Style)GetValue(HeaderStyleProperty); }
			set { SetValue(HeaderStyleProperty, value); }
		}
		#endregion HeaderStyle Property

		#region AllowDetailButton 속성

		public static readonly DependencyProperty AllowDetailButtonProperty = DependencyProperty.Register(nameof(AllowDetailButton), typeof(bool), typeof(ContractEdit), new PropertyMetadata(true));

		public bool AllowDetailButton {
			get { return (bool)GetValue(AllowDetailButtonProperty); }
			set { SetValue(AllowDetailButtonProperty, value); }
		}
		#endregion AllowDetailButton 속성

		#region ContractSearchType Property

		/// <summary>
		/// A null value for either search type means no type has been set.
		/// </summary>
		public static readonly DependencyProperty ContractSearchTypeProperty = DependencyProperty.Register(nameof(ContractSearchType), typeof(ContractType?), typeof(ContractEdit), new PropertyMetadata(null));
		public ContractType? ContractSearchType { get => (ContractType?)GetValue(ContractSearchTypeProperty); set => SetValue(ContractSearchTypeProperty, value); }
		public static readonly DependencyProperty CharterSearchTypeProperty = DependencyProperty.Register(nameof(CharterSearchType), typeof(ContractCharterType?), typeof(ContractEdit), new PropertyMetadata(null));
		public ContractCharterType? CharterSearchType { get => (ContractCharterType?)GetValue(CharterSearchTypeProperty); set => SetValue(CharterSearchTypeProperty, value); }
		#endregion ContractSearchType Property

		/// <summary>
		/// OriginalName is only set when EditValue is a collection of ContractItem that holds the
		/// bound code. With no code it becomes null. With a code that has no match, the code is
		/// cleared and OriginalName keeps its previous value. Any other EditValue changes nothing.
		/// </summary>
		public void BuildOriginalName() {
			var ci = this.BindingContract;
			if (ci == null || !ci.ContractCode.HasValue) {
				OriginalName = null;
			} else {
				if (this.EditValue is System.Collections.Generic.IEnumerable<ContractItem> coll) {
					var matchedItem = coll.FirstOrDefault(x => x.Code == ci.ContractCode);
					if (matchedItem == null) {
						ci.ContractCode = null;
					} else {
						OriginalName = matchedItem.Name;
					}
				}
			}
		}

		protected override void OnPreviewKeyDown(KeyEventArgs e) {
			// While the popup is closed, Enter is swallowed, so it never reaches the base editor.
			if (!IsPopupOpen) {
				if (e.Key == Key.Enter) {
					e.Handled = true;
					return;
				}
			} else if (e.Key == Key.F2 && !isValidPopup) {
				ClosePopup();
				e.Handled = true;
				var previewKeyDownArgs = new KeyEventArgs(Keyboard.PrimaryDevice, PresentationSource.FromVisual(this), 0, Key.F2) { RoutedEvent = Keyboard.PreviewKeyDownEvent };
				RaiseEvent(previewKeyDownArgs);
				var keyDownArgs = new KeyEventArgs(Keyboard.PrimaryDevice, PresentationSource.FromVisual(this), 0, Key.F2) { RoutedEvent = Keyboard.KeyDownEvent };
				RaiseEvent(keyDownArgs);
				return;
			}

			base.OnPreviewKeyDown(e);
		}

		private void LueContractEdit_Loaded(object sender, RoutedEventArgs e) {
			// The name is resolved first, and only after that is the contract pushed.
			BuildOriginalName();
			SetBindingContract();
		}

		private void SetPopupWidth() {
			// Runs only while PopupWidth is unset (NaN), and once it assigns a width later calls
			// do nothing. Worked case: ActualWidth 200 gives 215 if PopupMaxWidth is at least 215;
			// ActualWidth 350 gives 350.
			if (double.IsNaN(PopupWidth)) {
				// A zero width means layout has not happened yet, so nothing is sized.
				if (this.ActualWidth == 0) return;

				var actlWidth = this.ActualWidth + 15;
				if (StandardPopupWidthShape <= this.ActualWidth) {
					PopupWidth = this.ActualWidth;
				} else if (actlWidth <= PopupMaxWidth) {
					PopupWidth = actlWidth;
				}
			}
		}

		private void SetPopupHeight(double? height) {
			// A null height, as before any collapse has been saved, leaves the popup unchanged.
			if (EditorPopupBase == null || !height.HasValue) return;

			EditorPopupBase.Height = height.Value;
			isValidPopup = true;
			SetPopupWidth();
		}

		private double? prevPopupHeight;
		private bool isValidPopup;
		private void LueContractEdit_PreviewKeyDown(object sender, KeyEventArgs e) {
			// Backspace on empty text is swallowed.
			if (e.Key == Key.Back && EditText.Length == 0) {
				e.Handled = true;
			}
		}

		private void LueContractEdit_PreviewKeyUp(object sender, KeyEventArgs e) {
			// IsActivated is read before any popup changes are made.
			var isActivated = IsActivated;
			// Restores the height saved by an earlier collapse; nothing happens when no height is
			// saved.
			SetPopupHeight(this.prevPopupHeight);

			if (isActivated) {
				if (e.Key != Key.Escape) {
					// Escape is exempt, so it can still close the popup.
					IsPopupOpen = true;
				}
				return;
			}

			if (IsPopupOpen) {
				prevPopupHeight = EditorPopupBase.Height;
				// isValidPopup has to be cleared after this call, because SetPopupHeight sets it
				// back to true.
				SetPopupHeight(2);
				isValidPopup = false;
			}
		}

		private void LueContractEdit_PopupOpening(object sender, OpenPopupEventArgs e) {
			// The popup cannot open until something has set IsActivated.
			e.Cancel = (IsActivated == false);
		}

		private bool CanPopupOpen() {
			// Activation happens even when the result is false. Worked case: with MinKeywordLength
			// 2 and text "a", this returns false. With "ab" it returns true only if the grid shows
			// at least one row.
			IsActivated = true;
			if (EditText != null && EditText.Length >= MinKeywordLength) {
				return GetGridControl().VisibleItems.Cast<object>().Count() > 0;
			}

			return false;
		}

		private void LueContractEdit_EditValueChanged(object sender, EditValueChangedEventArgs e) {
			if (e.NewValue is string displayText) {
				// Cleared text removes both name and code. Non-empty text writes the current name
				// and code back unchanged, which still reruns the push and sets IsActivated.
				if (string.IsNullOrEmpty(displayText)) {
					SetBindingContract(null, null);
				} else {
					SetBindingContract(this.BindingContract?.ContractName, this.BindingContract?.ContractCode);
				}
				ContractChanged?.Invoke(this, e);
				return;
			}

			// An edit value that is neither a string nor a ContractItem updates nothing and raises
			// no event.
			if (e.NewValue is ContractItem cntrct) {
				SetBindingContract(cntrct.Name, cntrct.Code);
				ContractChanged?.Invoke(this, e);
			}
		}

		public event EventHandler ContractChanged;

		/// <summary>
		/// The name and code are assigned before the parameterless overload runs, so it sees both
		/// new values.
		/// </summary>
		private void SetBindingContract(string value, int? id) {
			if (this.BindingContract == null) {
				this.BindingContract = new ContractInfo();
			}
			this.BindingContract.ContractName = value;
			this.BindingContract.ContractCode = id;
			SetBindingContract();

			IsActivated = true;
		}

		/// <summary>
		/// A plain flag and not a dependency property. It is set by selections, the detail button
		/// and CanPopupOpen, and it gates popup opening and key-up handling.
		/// </summary>
		public bool IsActivated { get; set; }

		private void BtnDetail_Click(object sender, RoutedEventArgs e) {
			// Clicking the detail button also counts as activation, so the popup can open
			// afterwards.
			IsActivated = true;
			DetailClick?.Invoke(this, e);
		}

		public event EventHandler DetailClick;
	}
}
