/*
 * Implements a port lookup editor on the DevExpress LookUpEdit that turns typed keywords, popup
 * picks, free text or coordinates into an IPort. The popup opens only once the text reaches
 * MinKeywordLength. Each accepted value goes through ChangePort, which sets the bound Port, raises
 * PortChanged and pushes EditValue to its binding source. The isChanging flag makes
 * EditValueChanged ignore the value changes that ChangePort itself causes. Display flags resolve
 * an explicit nullable setting against a default read from PortSettings into read-only Actual
 * properties used when formatting ports.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.LookUp;
using Jaldevo.App;
using Jaldevo.App.Dialogs;
using Jaldevo.Types;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Collections.Specialized;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Interaction logic for PortInfoEdit.xaml
    /// </summary>
    public partial class PortInfoEdit : LookUpEdit
    {

        /// <summary>
        /// Default for MinKeywordLength, so a keyword needs at least three characters before the
        /// autocomplete popup may open.
        /// </summary>
        private const Int32 DefaultMinKeywordLength = 3;

        /// <summary>
        /// Set by any ButtonInfo click through SetButtonClicked, and cleared at the end of an
        /// EditValueChanged pass that gets past the IsEditing guard; while set, the invalid-port
        /// warning is not shown.
        /// </summary>
        private Boolean isButtonClicked = false;

        /// <summary>
        /// True only while ChangePort runs, inside try/finally, so IsEditing reports false and the
        /// EditValueChanged events raised by setting Port or updating the binding are not handled a
        /// second time.
        /// </summary>
        private Boolean isChanging;

        /// <summary>
        /// Raised by ChangePort with the old and new port, even when the Port property itself is
        /// not written because its binding is not two-way.
        /// </summary>
        public event EditValueChangedEventHandler PortChanged;
        /// <summary>
        /// Raised when the coordinate dialog opened by a digit key closes without a true
        /// DialogResult.
        /// </summary>
        public event EventHandler CoordinateCanceled;

        #region Dependency Properties

        #region Port

        /// <summary>
        ///   <see cref="Port"/>
        /// </summary>
        public static readonly DependencyProperty PortProperty = DependencyProperty.Register(
            "Port", typeof(IPort), typeof(PortInfoEdit), new FrameworkPropertyMetadata(
                null, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
        );

        /// <summary>
        ///   Gets or sets the value of PortEdit
        /// </summary>
        public IPort Port
        {
            // Bound two-way by default through its metadata; IsTwoWayBinding decides whether
            // ChangePort writes this property.
            get { return (IPort)GetValue(PortProperty); }
            set { SetValue(PortProperty, value); }
        }

        #endregion

        #region ShowFullCountryName

        /// <summary>
        ///   <see cref="ShowFullCountryName"/>
        /// </summary>
        public static readonly DependencyProperty ShowFullCountryNameProperty = DependencyProperty.Register(
            "ShowFullCountryName", typeof(Boolean?), typeof(PortInfoEdit), new PropertyMetadata(null, OnShowFullCountryNameChanged));


        /// <summary>
        /// 전체 국가명 표시 여부입니다.
        /// </summary>
        /// <remarks>
        /// null일 경우 <see cref="OptionShowFullCountryName"/>을 사용합니다.
        /// </remarks>
        public Boolean? ShowFullCountryName
        {
            // A change runs OnShowFullCountryNameChanged, which recomputes
            // ActualShowFullCountryName.
            get { return (Boolean?)GetValue(ShowFullCountryNameProperty); }
            set { SetValue(ShowFullCountryNameProperty, value); }
        }

        #endregion

        #region ShowTimeZone

        /// <summary>
        ///   <see cref="ShowTimeZone"/>
        /// </summary>
        public static readonly DependencyProperty ShowTimeZoneProperty = DependencyProperty.Register(
            "ShowTimeZone", typeof(Boolean?), typeof(PortInfoEdit), new PropertyMetadata(null, OnShowTimeZoneChanged));


        /// <summary>
        /// Time Zone 표시 여부입니다.
        /// </summary>
        /// <remarks>
        /// null일 경우 <see cref="OptionShowTimeZone"/>을 사용합니다.
        /// </remarks>
        public Boolean? ShowTimeZone
        {
            // A change runs OnShowTimeZoneChanged, which recomputes ActualShowTimeZone.
            get { return (Boolean?)GetValue(ShowTimeZoneProperty); }
            set { SetValue(ShowTimeZoneProperty, value); }
        }

        #endregion

        #region OptionShowFullCountryName

        /// <summary>
        ///   <see cref="OptionShowFullCountryName"/>
        /// </summary>
        private static readonly DependencyProperty OptionShowFullCountryNameProperty = DependencyProperty.Register(
            "OptionShowFullCountryName", typeof(Boolean), typeof(PortInfoEdit), new PropertyMetadata(false, OnOptionShowFullCountryNameChanged));


        /// <summary>
        /// 전체 국가명 표시 여부입니다.
        /// ShowFullCountryName이 null일 경우에 사용합니다.
        /// </summary>
        private Boolean OptionShowFullCountryName
        {
            // Filled in the constructor from PortSettings outside design mode; it stays false in
            // the designer.
            get { return (Boolean)GetValue(OptionShowFullCountryNameProperty); }
            set { SetValue(OptionShowFullCountryNameProperty, value); }
        }

        #endregion

        #region OptionShowTimeZone

        /// <summary>
        ///   <see cref="OptionShowTimeZone"/>
        /// </summary>
        private static readonly DependencyProperty OptionShowTimeZoneProperty = DependencyProperty.Register(
            "OptionShowTimeZone", typeof(Boolean), typeof(PortInfoEdit), new PropertyMetadata(false, OnOptionShowTimeZoneChanged));


        /// <summary>
        /// Time Zone 표시 여부입니다.
        /// ShowTimeZone이 null일 경우에 사용합니다.
        /// </summary>
        private Boolean OptionShowTimeZone
        {
            // Filled in the constructor from PortSettings outside design mode; a change recomputes
            // ActualShowTimeZone.
            get { return (Boolean)GetValue(OptionShowTimeZoneProperty); }
            set { SetValue(OptionShowTimeZoneProperty, value); }
        }

        #endregion

        #region ActualShowFullCountryName

        /// <summary>
        ///   <see cref="ActualShowFullCountryName"/>
        /// </summary>
        private static readonly DependencyPropertyKey ActualShowFullCountryNamePropertyKey = DependencyProperty.RegisterReadOnly(
            "ActualShowFullCountryName", typeof(Boolean), typeof(PortInfoEdit), new PropertyMetadata(false));

        /// <summary>
        ///   <see cref="ActualShowFullCountryName"/>
        /// </summary>
        public static readonly DependencyProperty ActualShowFullCountryNameProperty = ActualShowFullCountryNamePropertyKey.DependencyProperty;

        /// <summary>
        ///   Gets the value of ActualShowFullCountryName
        /// </summary>
        public Boolean ActualShowFullCountryName => (Boolean)GetValue(ActualShowFullCountryNameProperty);

        /// <summary>
        /// Resolves the explicit setting against the default: with ShowFullCountryName null and the
        /// option true the result is true, while an explicit false wins over a true option. Runs on
        /// each change of either input and again on Loaded.
        /// </summary>
        private void UpdateActualShowFullCountryName()
        {
            Boolean showFullCountryName = this.ShowFullCountryName == null ? this.OptionShowFullCountryName : (Boolean)this.ShowFullCountryName;
            this.SetValue(ActualShowFullCountryNamePropertyKey, showFullCountryName);
        }

        #endregion

        #region ActualShowTimeZone

        /// <summary>
        ///   <see cref="ActualShowTimeZone"/>
        /// </summary>
        private static readonly DependencyPropertyKey ActualShowTimeZonePropertyKey = DependencyProperty.RegisterReadOnly(
            "ActualShowTimeZone", typeof(Boolean), typeof(PortInfoEdit), new PropertyMetadata(false));

        /// <summary>
        ///   <see cref="ActualShowTimeZone"/>
        /// </summary>
        public static readonly DependencyProperty ActualShowTimeZoneProperty = ActualShowTimeZonePropertyKey.DependencyProperty;

        /// <summary>
        ///   Gets the value of ActualShowTimeZone
        /// </summary>
        public Boolean ActualShowTimeZone => (Boolean)GetValue(ActualShowTimeZoneProperty);

        /// <summary>
        /// Same resolution as for the country name: ShowTimeZone null falls back to
        /// OptionShowTimeZone, any explicit value overrides it.
        /// </summary>
        private void UpdateActualShowTimeZone()
        {
            Boolean showTimeZone = this.ShowTimeZone == null ? this.OptionShowTimeZone : (Boolean)this.ShowTimeZone;
            this.SetValue(ActualShowTimeZonePropertyKey, showTimeZone);
        }

        #endregion

        #region MinKeywordLength

        /// <summary>
        ///   <see cref="MinKeywordLength"/>
        /// </summary>
        public static readonly DependencyProperty MinKeywordLengthProperty = DependencyProperty.Register(
            "MinKeywordLength", typeof(Int32), typeof(PortInfoEdit), new PropertyMetadata(DefaultMinKeywordLength));

        /// <summary>
        ///   Gets or sets the value of the minimum keyword length
        /// </summary>
        public Int32 MinKeywordLength
        {
            // Compared with Text.Length in CanPopupOpen: with the default 3, "BU" keeps the popup
            // closed and "BUS" lets it open.
            get { return (Int32)GetValue(MinKeywordLengthProperty); }
            set { SetValue(MinKeywordLengthProperty, value); }
        }

        #endregion

        #region AllowCustomPort

        /// <summary>
        ///   <see cref="AllowCustomPort"/>
        /// </summary>
        public static readonly DependencyProperty AllowCustomPortProperty = DependencyProperty.Register(
            "AllowCustomPort", typeof(Boolean), typeof(PortInfoEdit), new PropertyMetadata(false));

        /// <summary>
        ///   광역권(Wide Range Area)의 사용자입력을 허용할지에 대한 여부.
        /// </summary>
        public Boolean AllowCustomPort
        {
            // When true, free text in EditValueChanged becomes a CustomPort, and the digit
            // shortcut for the coordinate dialog is turned off.
            get { return (Boolean)GetValue(AllowCustomPortProperty); }
            set { SetValue(AllowCustomPortProperty, value); }
        }

        #endregion

        #region AllowCoordinate

        /// <summary>
        ///   <see cref="AllowCoordinate"/>
        /// </summary>
        public static readonly DependencyProperty AllowCoordinateProperty = DependencyProperty.Register(
            "AllowCoordinate", typeof(Boolean), typeof(PortInfoEdit), new PropertyMetadata(true));

        /// <summary>
        ///   경도, 위도를 타이핑해서 선박 좌표를 입력
        /// </summary>
        public Boolean AllowCoordinate
        {
            // Defaults to true; the digit shortcut in PreviewKeyDown also needs AllowCustomPort to
            // be false.
            get { return (Boolean)GetValue(AllowCoordinateProperty); }
            set { SetValue(AllowCoordinateProperty, value); }
        }

        #endregion

        #region ShowMessageOnInputInvalidPort

        /// <summary>
        ///   <see cref="ShowMessageOnInputInvalidPort"/>
        /// </summary>
        public static readonly DependencyProperty ShowMessageOnInputInvalidPortProperty = DependencyProperty.Register(
            "ShowMessageOnInputInvalidPort", typeof(Boolean), typeof(PortInfoEdit), new PropertyMetadata(false));


        /// <summary>
        /// 입력된 항구의 유효성 검증 실패 시 에러 발생 여부
        /// </summary>
        public Boolean ShowMessageOnInputInvalidPort
        {
            // Only consulted in EditValueChanged for text that is neither an IPort nor taken as a
            // custom port; defaults to false.
            get { return (Boolean)GetValue(ShowMessageOnInputInvalidPortProperty); }
            set { SetValue(ShowMessageOnInputInvalidPortProperty, value); }
        }

        #endregion
        #region ShowPortEditButton Property
        /// <summary>
        ///   <see cref="ShowPortEditButton"/>
        /// </summary>
        public static readonly DependencyProperty ShowPortEditButtonProperty = DependencyProperty.Register(
            "ShowPortEditButton", typeof(Boolean), typeof(PortInfoEdit), new PropertyMetadata(true));

        /// <summary>
        /// Bindable flag that defaults to true.
        /// </summary>
        public Boolean ShowPortEditButton
        {
            get { return (Boolean)GetValue(ShowPortEditButtonProperty); }
            set { SetValue(ShowPortEditButtonProperty, value); }
        }


        #endregion


        #region MoveFocusOnPopupClosed Property

        /// <summary>
        ///   <see cref="MoveFocusOnPopupClosed"/>
        /// </summary>
        public static readonly DependencyProperty MoveFocusOnPopupClosedProperty = DependencyProperty.Register(
            "MoveFocusOnPopupClosed", typeof(Boolean), typeof(PortInfoEdit), new PropertyMetadata(true));


        /// <summary>
        /// 팝업 창이 닫힐때 LookUpEdit의 Focus를 설정하는 여부
        /// </summary>
        public Boolean MoveFocusOnPopupClosed
        {
            // Consulted only when a popup outside a grid cell closes in a mode other than Cancel.
            get { return (Boolean)GetValue(MoveFocusOnPopupClosedProperty); }
            set { SetValue(MoveFocusOnPopupClosedProperty, value); }
        }

        #endregion

        #endregion

        /// <summary>
        /// Outside design mode, loads the display defaults, hooks Loaded, and watches the Buttons
        /// collection so each ButtonInfo added later gets the click hook and each removed one loses
        /// it.
        /// </summary>
        public PortInfoEdit()
        {
            InitializeComponent();

            // In the designer PortSettings is not read and no handlers are attached, so the Option
            // values keep their false defaults.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                this.OptionShowFullCountryName = PortSettings.DefaultShowFullCountryName;
                this.OptionShowTimeZone = PortSettings.DefaultShowTimeZone;

                this.Loaded += PortInfoEdit_Loaded;

                // Preview Shortcut for Button
                ((INotifyCollectionChanged)Buttons).CollectionChanged
                    += delegate (object s, NotifyCollectionChangedEventArgs e)
                    {
                        // NewItems and OldItems can each be null depending on the kind of
                        // collection change, so both are checked.
                        if (e.NewItems != null)
                        {
                            foreach (var newItem in e.NewItems)
                            {
                                if (newItem is ButtonInfo newButton)
                                    newButton.Click += SetButtonClicked;
                            }
                        }
                        if (e.OldItems != null)
                        {
                            foreach (var oldItem in e.OldItems)
                            {
                                if (oldItem is ButtonInfo oldButton)
                                    oldButton.Click -= SetButtonClicked;
                            }
                        }
                    };
            }
        }

        /// <summary>
        /// Only marks the click; the flag is read and reset in LookUpEdit_EditValueChanged.
        /// </summary>
        private void SetButtonClicked(object sender, RoutedEventArgs e)
            => this.isButtonClicked = true;
        private static void OnShowFullCountryNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
          => ((PortInfoEdit)d).UpdateActualShowFullCountryName();

        private static void OnShowTimeZoneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            => ((PortInfoEdit)d).UpdateActualShowTimeZone();

        private static void OnOptionShowFullCountryNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
          => ((PortInfoEdit)d).UpdateActualShowFullCountryName();

        private static void OnOptionShowTimeZoneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
            => ((PortInfoEdit)d).UpdateActualShowTimeZone();

        /// <summary>
        /// Recomputes both Actual flags once the control is loaded, so they reflect the values set
        /// by the constructor and by XAML even if no change callback ran since.
        /// </summary>
        private void PortInfoEdit_Loaded(object sender, RoutedEventArgs e)
        {
            this.UpdateActualShowFullCountryName();
            this.UpdateActualShowTimeZone();
        }

        /// <summary>
        /// Gives the base LookUpEdit a TramperKeywordDistanceEditStrategy bound to this instance in
        /// place of its default strategy.
        /// </summary>
        protected override EditStrategyBase CreateEditStrategy()
        {
            return new TramperKeywordDistanceEditStrategy(this);
        }


        /// <summary>
        /// Values that are not an IPort are ignored.
        /// </summary>
        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue is IPort port)
            {
                this.ChangePort(port);
            }
        }
        #region LookUpEdit Moved

        /// <summary>
        ///   자동완성 팝업의 Visibility를 변경
        /// </summary>
        private void LookUpEdit_PopupOpening(Object sender, OpenPopupEventArgs e)
            => e.Cancel = this.CanPopupOpen() == false;

        /// <summary>
        /// Reevaluates the popup after each key: when CanPopupOpen holds, any key except Enter
        /// opens it, leaving Enter to confirm a selection; otherwise an open popup is closed with
        /// Cancel, which LookUpEdit_PopupClosed ignores.
        /// </summary>
        private void LookUpEdit_PreviewKeyUp(Object sender, KeyEventArgs e)
        {
            if (this.CanPopupOpen())
            {
                if (e.Key != Key.Enter)
                    this.IsPopupOpen = true;
                return;
            }

            if (this.IsPopupOpen)
                this.ClosePopup(PopupCloseMode.Cancel);

        }
        /// <summary>
        ///   팝업이 닫힐 때 선택 처리
        /// </summary>
        /// <remarks>
        ///   팝업 닫힐 때 선택 처리하지 않으면 중간 선택 상태에서 EditValue 와 DynamicEditValue 가 서로 다른 상태가 됨.
        /// </remarks>
        private void LookUpEdit_PopupClosed(Object sender, ClosePopupEventArgs e)
        {
            // A Cancel close, such as the one LookUpEdit_PreviewKeyUp issues, leaves focus where
            // it is.
            if (e.CloseMode != PopupCloseMode.Cancel)
            {
                // Inside a grid cell, focus goes to the grid view's navigation cell instead of the
                // next control.
                if (CellEditor.GetOwnerInfo(this) is EditGridCellData gridCellData)
                {
                    // DataGrid 안에서 LookUpEdit 버튼을 눌렀을때 => Focus를 DataGrid Navigation 임시 Cell로
                    GridNavigationHelper.MoveFocusToNavigationCell(GridEditorHelper.GetGridView(gridCellData));
                }
                else
                {
                    // DataGrid안에서 일반적인 방식으로 Popup창을 Close했을때 => EditMode를 해제하고 Grid로 Focus반환
                    if (this.MoveFocusOnPopupClosed)
                        LookUpEdit_LostFocus(this, null);

                }
            }
        }

        /// <summary>
        /// Also called directly from LookUpEdit_PopupClosed with null arguments; moves keyboard
        /// focus to the next element in tab order.
        /// </summary>
        private void LookUpEdit_LostFocus(Object sender, RoutedEventArgs e)
        {
            this.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        ///   자동완성 팝업을 개체가 있을 때만 보여줌.
        /// </summary>
        private Boolean CanPopupOpen()
        {
            // Null or short text blocks the popup; for example, with MinKeywordLength 3 a
            // two-character keyword returns false before the collection is counted.
            if (this.Text == null || this.Text.Length < this.MinKeywordLength)
                return false;

            // The final test is that the Buttons collection holds at least one entry.
            return Enumerable.Count(this.Buttons.Cast<Object>()) > 0;
        }

        /// <summary>
        /// Formats each grid cell value as an IPort full string using ActualShowFullCountryName;
        /// the second flag, which other calls fill from ActualShowTimeZone, is passed as false
        /// here. A null value shows no text.
        /// </summary>
        private void PART_GridControl_CustomColumnDisplayText(Object sender, CustomColumnDisplayTextEventArgs e)
        {
            CustomColumnDisplayTextEventArgs eArgs = e;
            IPort port = (IPort)e.Value;

            eArgs.DisplayText = (port == null) ? null : port.ToFullString(this.ActualShowFullCountryName, false);
        }

        /// <summary>
        ///   PreviewKeyDown Event
        /// </summary>
        private void LookUpEdit_PreviewKeyDown(Object sender, KeyEventArgs e)
        {
            // A null IsTextEditable counts as not editable, so no key handling happens then.
            if (this.IsTextEditable.GetValueOrDefault() == false)
                return;

            Key key = e.Key;
            // Back or Delete while the whole displayed port is shown clears the port in one step
            // and swallows the key, instead of deleting a single character.
            if ((key == Key.Back || key == Key.Delete) && this.CanDeletePort())
            {
                this.ChangePort(null);
                e.Handled = true;
                return;
            }

            // The coordinate shortcut applies only when coordinates are allowed and custom ports
            // are not.
            if (this.AllowCoordinate == false || this.AllowCustomPort)
                return;

            // Digits typed into non-empty text stay normal input; the dialog opens only from an
            // empty display.
            if (String.IsNullOrWhiteSpace(this.DisplayText) == false)
                return;

            Int32 intKey;
            // The key is marked handled so the digit is not typed into the editor; the dialog
            // receives it as its first input.
            if (TryParseKeyToNumber(e.Key, out intKey))
            {
                e.Handled = true;
                ShowCoordinateDialog(intKey);
            }
        }

        /// <summary>
        /// True only when the text is non-empty and equals DisplayText, i.e. the user has not
        /// edited the shown port; once they type, Back and Delete work as usual.
        /// </summary>
        private Boolean CanDeletePort()
            => String.IsNullOrEmpty(this.Text) == false && String.Equals(this.Text, this.DisplayText);

        #endregion

        /// <summary>
        ///   Key to Number
        /// </summary>
        /// <remarks>
        ///   PreviewKeyDown 이벤트에 대한 핸들러 이므로 Key의 상태를 판단할 때 OEM5 와 같은 실제 키값을 가지고 판단하지 말 것.
        ///   정의된 Key 를 사용할 것.
        /// </remarks>
        private Boolean TryParseKeyToNumber(System.Windows.Input.Key key, out Int32 value)
        {
            // Relies on Key.D0 to Key.D9 and Key.NumPad0 to Key.NumPad9 being consecutive enum
            // values.
            switch (key)
            {
                case Key.D0:
                case Key.D1:
                case Key.D2:
                case Key.D3:
                case Key.D4:
                case Key.D5:
                case Key.D6:
                case Key.D7:
                case Key.D8:
                case Key.D9:
                    // Key.D7 minus Key.D0 gives 7; the parse of its string yields the same 7.
                    Int32 num = (Int32)key - (Int32)Key.D0;

                    value = Int32.Parse(num.ToString());
                    return true;

                default:
                    // Key.NumPad4 minus Key.NumPad0 gives 4, so number-pad digits map to the same
                    // values as the top row.
                    if (Key.NumPad0 <= key && Key.NumPad9 >= key)
                    {
                        Int32 numPadNum = (Int32)key - (Int32)Key.NumPad0;
                        value = Int32.Parse(numPadNum.ToString());
                        return true;
                    }
                    break;
            }

            // Any non-digit key returns false with value -1.
            value = -1;
            return false;
        }

        /// <summary>
        ///   Show Coordinate Dialog
        /// </summary>
        /// <remarks>
        ///   숫자를 입력하면 좌표창을 팝업으로 보여줌.
        /// </remarks>
        private void ShowCoordinateDialog(Int32 input)
        {
            // The typed digit seeds the dialog; the window is positioned from the control's centre
            // point, using CenterScreen as the position type.
            var dialog = new CoordinateDialog(null, input);
            DialogService.ShowDialog(Window.GetWindow(this).GetWindowPositionFromElement(this.GetRelativePoint(0.5, 0.5), WindowPositionType.CenterScreen), dialog);

            // A null DialogResult is treated as cancel.
            if (dialog.DialogResult.GetValueOrDefault())
            {
                // A confirmed dialog hands SelectedPort to ChangePort, so Port, PortChanged and
                // the binding update as for any other selection.
                ChangePort(dialog.SelectedPort);
                return;
            }

            if (CoordinateCanceled != null)
                CoordinateCanceled(this, EventArgs.Empty);
        }

        private void LookUpEdit_PreviewCanExecute(Object sender, CanExecuteRoutedEventArgs e)
        {
            ICommand command = e.Command;

            // FindCompletedCommand is marked non-executable and handled, so it does not run for
            // this editor.
            if (command == BaseEdit.FindCompletedCommand)
            {
                e.CanExecute = false;
                e.Handled = true;
            }
        }

        #region Private Methods

        /// <summary>
        ///   키로 입력된 값을 포트로 바꿈.
        /// </summary>
        private void LookUpEdit_EditValueChanged(Object sender, EditValueChangedEventArgs e)
        {
            // Skips changes that come from ChangePort itself or arrive while the control is not
            // being edited by the user, such as values pushed in by a binding.
            if (this.IsEditing() == false)
                return;

            // A port picked from the list is applied directly.
            if (e.NewValue is IPort port)
            {
                this.ChangePort(port);
                e.Handled = true;
            }
            else if (this.AllowCustomPort && e.NewValue is String customKeyword)
            {
                // Blank text with custom ports allowed clears the port.
                if (String.IsNullOrWhiteSpace(customKeyword))
                {
                    this.ChangePort(null);
                    e.Handled = true;
                }
                else if (customKeyword != this.Port?.ToFullString(this.ActualShowFullCountryName, this.ActualShowTimeZone))
                {
                    this.ChangePort(new CustomPort(customKeyword));
                    e.Handled = true;
                }
            }
            else
            {
                String keyword = e.NewValue as String;
                // The warning needs the option on, a change not caused by a button click, and a
                // non-blank keyword that differs from the current port's full string.
                if (this.ShowMessageOnInputInvalidPort && !this.isButtonClicked && String.IsNullOrWhiteSpace(keyword) == false)
                {
                    if (keyword != this.Port?.ToFullString(this.ActualShowFullCountryName, this.ActualShowTimeZone))
                    {
                        MessageBoxService.Show(String.Concat("입력한 포트유엔코드 ", keyword, "를 조회할 수 없습니다.\r\n다시확인해주세요."), Window.GetWindow(this), MessageDialogType.Warning);
                        e.Handled = true;
                    }
                }

                // 입력된 키워드가 Port 리스트에 존재 하지 않으면, LookupEdit 컨트롤의 텍스트가 초기화 될 수
                // 있기 때문에, LookupEdit 컨트롤 외부 (e.g. GridControl)가 보유한 중개 'EditValue' 속성과의 연동을 확보하기 위함 
                System.Windows.Data.BindingExpressionBase be = BindingOperations.GetBindingExpressionBase(this, BaseEdit.EditValueProperty);
                // Without a binding on EditValue there is nothing to update.
                if (be != null)
                    be.UpdateSource();
            }


            // Cleared here so a button click suppresses the warning for one change only.
            this.isButtonClicked = false;
        }

        /// <summary>
        /// Central path for every accepted port change; a null newValue clears the port.
        /// </summary>
        private void ChangePort(IPort newValue)
        {
            isChanging = true;
            try
            {
                // Read before the write so PortChanged can report the previous value even when
                // Port is replaced.
                IPort oldValue = this.Port;
                // With a OneWay or OneTime binding on Port the property is left alone, and only
                // PortChanged and the EditValue binding carry the new value.
                if (this.IsTwoWayBinding())
                {
                    this.Port = newValue;
                }

                if (this.PortChanged != null)
                    this.PortChanged(this, new EditValueChangedEventArgs(oldValue, newValue));

                // Pushes the current EditValue to its binding source, which keeps an outside
                // holder such as a grid in step.
                System.Windows.Data.BindingExpressionBase be = BindingOperations.GetBindingExpressionBase(this, BaseEdit.EditValueProperty);
                if (be == null) return;
                be.UpdateSource();
            }
            finally
            {
                // Reset in finally so an exception from a handler or the binding cannot leave the
                // control ignoring all later edits.
                isChanging = false;
            }
        }

        /// <summary>
        /// Counts as editing only when no ChangePort is running and either the grid cell's active
        /// editor is this control or, outside a grid, keyboard focus is within it.
        /// </summary>
        private Boolean IsEditing()
        {
            if (this.isChanging)
                return false;

            if (CellEditor.GetOwnerInfo(this) is EditGridCellData gridCellData)
                return GridEditorHelper.GetGridView(gridCellData).ActiveEditor == this;

            return this.IsKeyboardFocusWithin;
        }
        #endregion private methods

        #region Binding

        ///// <summary>
        ///// 해당 <see cref="PortEdit"/>의 데이터바인딩이 양방향(TwoWay)인지 확인
        ///// </summary>
        ///// <returns>양방향(TwoWay)이면 true, 아니면 false</returns>
        private Boolean IsTwoWayBinding()
        {
            // A missing binding, or one with no explicit Mode, yields Default, which is then taken
            // as TwoWay to match the BindsTwoWayByDefault metadata on Port.
            Binding binding = BindingOperations.GetBindingExpression(this, PortProperty)?.ParentBinding;
            BindingMode bindingMode = binding?.Mode ?? BindingMode.Default;

            // For example, no binding at all gives true, so ChangePort sets Port; Mode OneWay
            // gives false; Mode TwoWay gives true.
            if (bindingMode == BindingMode.Default)
            {
                bindingMode = BindingMode.TwoWay;
            }

            if (bindingMode == BindingMode.TwoWay)
            {
                return true;
            }

            return false;
        }
        #endregion Binding
    }

}
