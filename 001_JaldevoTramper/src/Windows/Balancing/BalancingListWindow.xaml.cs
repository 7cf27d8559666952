/*
 * A WPF dialog that shows balancings in the embedded list control blcBalancingList and lets the
 * user pick one, ask for a new one to be created, or browse and close. The static Load factories
 * build a BalancingListVM, either from a search option filled in by a balancing window or by
 * running Search at once, and pass it to the constructors. The constructors hand the view model to
 * the list control and set up the buttons from IsSelectMode. On Loaded the window walks up its
 * owner chain to find an IBalancingWindow, whose BalancingId blocks picking the balancing that is
 * already open. Once DialogResult is true, callers read SelectedBalancingId, SelectedBalancingType
 * and IsCreatedBalaincing.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Tramper.Windows.Balancing;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Windows.Balancing
{
    /// <summary>
    /// BalancingListWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class BalancingListWindow : BaseWindow
    {
        #region [ Dependency Properties ]

        /// <summary>
        /// Both default to false. IsSelectMode is read in InitializeView during construction and
        /// again in the open-event handler, so the buttons are not set up again if it changes
        /// later.
        /// </summary>
        public static readonly DependencyProperty IsSelectModeProperty = DependencyProperty.Register(nameof(IsSelectMode), typeof(bool), typeof(BalancingListWindow), new PropertyMetadata(false));
        public static readonly DependencyProperty IsCreateModeProperty = DependencyProperty.Register(nameof(IsCreateMode), typeof(bool), typeof(BalancingListWindow), new PropertyMetadata(false));

        #endregion

        #region ● [멤버 변수]

        /// <summary>
        /// Stays null until the Loaded handler runs, and also when no window in the owner chain
        /// implements IBalancingWindow. OwnerBalancingId is then null, which turns off both
        /// duplicate checks.
        /// </summary>
        private IBalancingWindow ownerBalancing;

        #endregion

        #region ● [속성] - ViewModel 관련

        /// <summary>
        /// (발라싱 창에서 열렸다면) 발라싱 ID
        /// </summary>
        private int? OwnerBalancingId => ownerBalancing?.BalancingId;

        #endregion

        #region ● [속성]

        /// <summary>
        /// 선택된 발라싱 ID
        /// </summary>
        public int SelectedBalancingId { get; private set; }

        /// <summary>
        /// 선택된 발라싱 종류
        /// </summary>
        public BalancingType SelectedBalancingType { get; private set; }

        /// <summary>
        /// 생성된 발라싱 여부
        /// </summary>
        public bool IsCreatedBalaincing { get; private set; }

        /// <summary>
        /// (리스트 조회창) 발라싱 선택 모드 여부
        /// </summary>
        public bool IsSelectMode
        {
            get => (bool)GetValue(IsSelectModeProperty);
            set => SetValue(IsSelectModeProperty, value);
        }

        /// <summary>
        /// 발라싱 생성 모드 여부
        /// </summary>
        public bool IsCreateMode
        {
            get => (bool)GetValue(IsCreateModeProperty);
            set => SetValue(IsCreateModeProperty, value);
        }

        /// <summary>
        /// (생성된면) 생성할 발라싱의 종류
        /// </summary>
        public BalancingType? CreatedBalancingType
        {
            get => (BalancingType?)GetValue(CreatedBalancingTypeProperty);
            set => SetValue(CreatedBalancingTypeProperty, value);
        }

        /// <summary>
        /// Defaults to null. In this code only the three-argument constructor sets it.
        /// </summary>
        public static readonly DependencyProperty CreatedBalancingTypeProperty =
            DependencyProperty.Register(nameof(CreatedBalancingType), typeof(BalancingType?), typeof(BalancingListWindow), new PropertyMetadata(null));

        #endregion

        #region ● [Static 메소드]

        /// <summary>
        /// 발라싱 창에서 호출 - 단일조회
        /// </summary>
        public static BalancingListWindow Load(WindowPosition windowPosition,
                                                BalancingType searchBalancingType,
                                                string vesselName,
                                                string accountName,
                                                ContractInfo relatedContract)
        {
            //ViewModel 생성 및 조회옵션 설정
            var viewModel = new BalancingListVM();

            var searchOption = new BalancingSearchOption();
            searchOption.BalancingType = searchBalancingType;
            searchOption.VesselName = vesselName;
            searchOption.AccountName = accountName;
            // When no contract is passed, the contract that LookupService returns for id 0 is
            // used, so RelatedContract is filled either way.
            searchOption.RelatedContract = relatedContract ?? LookupService.Current.GetContractBy(0);

            viewModel.SearchOption = searchOption;

            // This overload does not call Search. The three-argument constructor it uses forces
            // select mode, the folder tab and create mode.
            return new BalancingListWindow(viewModel, windowPosition, searchBalancingType);
        }
        
        /// <summary>
        /// 새 ViewModel로 발라싱 목록 조회
        /// </summary>
        public static BalancingListWindow Load(WindowPosition windowPosition,
                                              bool isSelectMode = true)
        {
            var viewModel = new BalancingListVM();
            // The search runs before the window exists, so the list has results as soon as the
            // control gets the view model.
            viewModel.Search();

            return new BalancingListWindow(viewModel, windowPosition, isSelectMode, true);
        }

        #endregion

        /// <summary>
        /// 발라싱 화면에서 호출
        /// </summary>
        public BalancingListWindow(BalancingListVM viewModel, WindowPosition windowPosition, BalancingType balancingType)
                            : this(viewModel, windowPosition, true, true)
        {
            // Chains to the four-argument constructor with select mode and the folder tab both on.
            // InitializeView has therefore already set up the buttons before create mode is set
            // here.
            IsCreateMode = true;
            CreatedBalancingType = balancingType;
        }

        /// <summary>
        /// 폴더 탭 에서 호출
        /// </summary>
        public BalancingListWindow(BalancingListVM viewModel, WindowPosition windowPosition, bool isSelectMode,  bool allowFolderTab)
        {
            InitializeComponent();

            WindowPosition.GetOwnerSize(windowPosition, this);

            blcBalancingList.InitializeViewModel(viewModel);
            blcBalancingList.AllowFolderTab = allowFolderTab;
            // The embedded control's own select mode is always off. Selection is handled by this
            // window through the OK button and the OpenBalanceClick handler.
            blcBalancingList.IsSelectMode = false;
            // Must be set before InitializeView, which reads it to decide the buttons.
            IsSelectMode = isSelectMode;
            InitializeView();
        }

        #region ● [초기화]

        /// <summary>
        /// In select mode the OK button is shown and labelled for choosing a row. Otherwise it is
        /// collapsed and the cancel button becomes a plain close button.
        /// </summary>
        private void InitializeView()
        {
            if (IsSelectMode)
            {
                btnOk.Visibility = Visibility.Visible;
                btnOk.Content = "선택";
                btnCancel.Content = "취소";
            }
            else
            {
                btnOk.Visibility = Visibility.Collapsed;
                btnCancel.Content = "닫기";
            }
        }

        #endregion

        #region ● [이벤트 핸들러]

        private void WBalancingList_Loaded(object sender, RoutedEventArgs e)
        {
            // Until this handler runs, OwnerBalancingId is null and neither duplicate check
            // applies.
            ownerBalancing = GetOwnerBalancing(Owner);
        }

        private IBalancingWindow GetOwnerBalancing(Window owner)
        {
            // Returns the first owner up the chain that implements IBalancingWindow, or null when
            // the chain ends. For example, a dialog owned by a plain window that is owned by a
            // balancing window returns that balancing window.
            return (owner as IBalancingWindow) ?? (owner == null ? null : GetOwnerBalancing(owner.Owner));
        }

        private void WBalancingList_KeyDown(object sender, KeyEventArgs e)
        {
            // Closes without setting DialogResult, so no selection or creation is reported.
            if (e.Key == Key.Escape)
                Close();
        }

        /// <summary>
        /// 발라싱 생성 버튼 클릭
        /// </summary>
        private void BtnCreate_Click(object sender, RoutedEventArgs e)
        {
            // The flag is set before DialogResult because setting DialogResult closes a modal
            // dialog, and the caller reads the flag after it returns.
            IsCreatedBalaincing = true;
            DialogResult = true;
        }

        /// <summary>
        /// 발라싱 선택 버튼 클릭
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            SelectBalancing();
        }

        // 발라싱 선택창에서 닫기 버튼 클릭
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting false closes a modal dialog and reports that nothing was chosen.
            DialogResult = false;
        }
        
        // 발라싱 선택창의 그리드에서 더블 클릭 이벤트 - 발라싱 오픈
        private void BlcBalancingList_OpenBalanceClick(object sender, WrappedEventArgs e)
        {
            // Only a row double-click or a key event counts as an open gesture. In select mode
            // such a gesture selects the row and closes the dialog, and the list control does not
            // open the balancing.
            bool isOpenEvent = e.OriginalEventArgs is RowDoubleClickEventArgs || e.OriginalEventArgs is KeyEventArgs;

            bool isSelectMode = IsSelectMode;
            if (isOpenEvent && isSelectMode)
            {
                SelectBalancing();
                e.Handled = true;
                return;
            }

            // In every other case, the event is marked handled only when the chosen row is the
            // balancing the owner window already shows, together with an alert. For example, owner
            // id 12 with row 12 selected alerts and stops. Row 15, or no owner, returns unhandled
            // so the list control proceeds.
            var sourceBalancingId = OwnerBalancingId;
            if (sourceBalancingId.HasValue == false)
                return;
            var selectedBalancingId = blcBalancingList.SelectedBalancingId;
            if (sourceBalancingId.Equals(selectedBalancingId) == false)
                return;
            Message.TemporaryAlert(this, "현재 조회된 발라싱입니다");
            e.Handled = true;
        }

        #endregion

        #region ● [메소드]

        private void SelectBalancing()
        {
            var selectBalancingId = blcBalancingList.SelectedBalancingId;
            var selectBalancingType = blcBalancingList.SelectedBalancingType;
            var sourceBalancingId = OwnerBalancingId;
            // Both the id and the type must be present. If either is missing, an alert is shown
            // and the dialog stays open.
            if (!selectBalancingId.HasValue || !selectBalancingType.HasValue)
            {
                Message.TemporaryAlert(this, "잘못된 발라싱 종류");
                return;
            }

            // Compares nullable values. With no owner id, any selected id differs and selection
            // goes ahead. With owner id 7 and row 7 selected, it alerts and stays open.
            if (selectBalancingId.Equals(sourceBalancingId))
            {
                Message.TemporaryAlert(this, "이미 조회된 발라싱입니다. 확인해 주세요");
                return;
            }

            // The results are assigned before DialogResult closes the dialog, so they are ready
            // when ShowDialog returns.
            SelectedBalancingId = selectBalancingId.Value;
            SelectedBalancingType = selectBalancingType.Value;
            DialogResult = true;
        }

        #endregion
    }

    #region BalancingListTitleConverter

    public partial class BalancingListTitleConverter : MarkupExtension, IMultiValueConverter
    {
        #region [ MarkupExtension 구현 ]

        /// <summary>
        /// Returns itself, so XAML can use the converter inline without declaring it as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion

        #region [ IMultiValueConverter 구현 ]

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back always throws, so any binding using this converter can only flow
            // from source to target.
            throw new NotSupportedException();
        }

        #endregion
    }

    #endregion

    #region BalancingListMessageConverter
    public partial class BalancingListMessageConverter : MarkupExtension, IMultiValueConverter
    {
        #region [ MarkupExtension 구현 ]

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion

        #region [ IMultiValueConverter 구현 ]

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Like the title converter, it only works one way. ConvertBack always throws.
            throw new NotSupportedException();
        }

        #endregion
    }
    #endregion

    #region BalancingListTextConverter
    public class BalancingListTextConverter
    {
        /// <summary>
        /// Turns a nullable BalancingType into a display label. Null, and any value other than
        /// Owner, Hire and Voyage, get the same fallback label.
        /// </summary>
        public static string GetBalancingTypeName(BalancingType? balancingType)
        {
            if (!balancingType.HasValue)
            {
                return "전체";
            }

            switch (balancingType.Value)
            {
                case BalancingType.Owner:
                    return "용선료";

                case BalancingType.Hire:
                    return "임대료";

                case BalancingType.Voyage:
                    return "항차";
            }

            return "전체";
        }
    }
    #endregion
}
