using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;



namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// MilestoneSheetTab.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MilestoneSheetTab : UserControl
    {

        #region Event

        /// <summary>
        /// 삭제 버튼이 클릭됐을 때 발생하는 이벤트
        /// </summary>
        public event EventHandler DeleteSelectedSheetClick;
        /// <summary>
        /// 현재 선택된 시트가 변경될 때 발생하는 이벤트
        /// </summary>
        public event TabControlSelectionChangingEventHandler SelectedSheetChanging;
        /// <summary>
        /// 시트 이름이 수정될 때 발생하는 이벤트
        /// </summary>
        public event EditValueChangingEventHandler SelectedSheetNameChanging;
        /// <summary>
        /// 시트 탭 색이 선택될 때 발생하는 이벤트
        /// </summary>
        public event EditValueChangingEventHandler TabColorChanging;

        #endregion

        #region Propery

        /// <summary>
        /// 기준 시트 인덱스
        /// </summary>
        public int SelectedIndex { get => tcTabControl.SelectedIndex; }

        /// <summary>
        /// 탭 컨트롤의 시트들 목록
        /// </summary>
        public ObservableCollection<ISheetVM> Sheets
        {
            get { return (ObservableCollection<ISheetVM>)GetValue(SheetsProperty); }
            set { SetValue(SheetsProperty, value); }
        }

        /// <summary>
        /// 탭 컨트롤의 시트들 목록 종속 속성
        /// </summary>
        public static readonly DependencyProperty SheetsProperty =
            DependencyProperty.Register("Sheets", typeof(ObservableCollection<ISheetVM>), typeof(MilestoneSheetTab));

        /// <summary>
        /// 기준 시트
        /// </summary>
        public ISheetVM SelectedSheet
        {
            get { return (ISheetVM)GetValue(SelectedSheetProperty); }
            set { SetValue(SelectedSheetProperty, value); }
        }

        /// <summary>
        /// 기준 시트 종속 속성
        /// </summary>
        public static readonly DependencyProperty SelectedSheetProperty =
            DependencyProperty.Register("SelectedSheet", typeof(ISheetVM), typeof(MilestoneSheetTab),
                new PropertyMetadata(new PropertyChangedCallback(SelectedSheetPropertyChanged)));

        /// <summary>
        /// 시트의 이름을 수정하는 중인지 여부
        /// </summary>
        public bool IsSheetNameEditing
        {
            get { return (bool)GetValue(IsSheetNameEditingProperty); }
            set { SetValue(IsSheetNameEditingProperty, value); }
        }

        /// <summary>
        /// 시트의 이름을 수정하는 중인지 여부 종속 속성
        /// </summary>
        public static readonly DependencyProperty IsSheetNameEditingProperty =
            DependencyProperty.Register("IsSheetNameEditing", typeof(bool), typeof(MilestoneSheetTab), new PropertyMetadata(false));

        /// <summary>
        /// 통합문서의 편집 가능 여부
        /// </summary>
        public bool IsWorkbookEditable
        {
            get { return (bool)GetValue(IsWorkbookEditableProperty); }
            set { SetValue(IsWorkbookEditableProperty, value); }
        }

        /// <summary>
        /// 통합문서의 편집 가능 여부 종속 속성
        /// </summary>
        public static readonly DependencyProperty IsWorkbookEditableProperty =
            DependencyProperty.Register("IsWorkbookEditable", typeof(bool), typeof(MilestoneSheetTab), new PropertyMetadata(false));

        #endregion

        #region Private field

        /// <summary>
        /// 시트의 이름을 편집하는 컨트롤
        /// </summary>
        private ButtonEdit renameEditor;

        #endregion

        #region Constructor

        public MilestoneSheetTab()
        {
            // The Sheets binding resolves through ElementName on this control, so ItemsSource
            // stays empty until Sheets is set.
            InitializeComponent();
        }

        #endregion

        #region Method

        #region Static method

        /// <summary>
        /// 현재 선택된 시트가 변경됐을 때 호출되는 메서드
        /// </summary>
        /// <param name="d">시트 탭 컨트롤</param>
        /// <param name="e">시트 변경 정보</param>
        private static void SelectedSheetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var me = (MilestoneSheetTab)d;
            // The static metadata callback forwards to the instance that owns the changed value.
            me.ChangeSelectedSheet();
        }

        #endregion

        #region Private method

        /// <summary>
        /// 기준 시트를 변경하는 메서드: 시트 탭 선택 컨트롤
        /// </summary>
        private void ChangeSelectedSheet()
        {
            // Setting SelectedSheet from outside moves the tab control to the matching tab, which
            // then runs the usual selection-changing path.
            tcTabControl.SelectedItem = SelectedSheet;
        }

        #region Event handler

        /// <summary>
        /// 시트 삭제 버튼을 클릭했을 때 호출되는 메서드
        /// </summary>
        /// <param name="sender">이벤트 송신 개체</param>
        /// <param name="e">이벤트 매개 변수</param>
        private void BtnDeleteSheet_Click(object sender, RoutedEventArgs e)
        {
            // A pending rename is reset before deletion is requested, so the host never sees an
            // editor still open on the sheet being removed.
            CancelRename();

            DeleteSelectedSheetClick?.Invoke(this, e);
        }

        /// <summary>
        /// 시트 탭 선택이 변경될 때 호출되는 메서드
        /// </summary>
        /// <param name="sender">이벤트 송신 개체</param>
        /// <param name="e">이벤트 매개변수</param>
        private void TcTabControl_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            // Any pending in-place rename is cancelled before the host hears of the selection
            // change, so a half-typed name never carries over to the next sheet.
            CancelRename();

            SelectedSheetChanging?.Invoke(this, e);

            // FindTabItem can return null when no container exists for the new item, so scrolling
            // into view is skipped in that case.
            FrameworkElement tabItem = tcTabControl.FindTabItem(e.NewSelectedItem);
            if (tabItem != null)
                tabItem.BringIntoView();
        }

        /// <summary>
        /// 시트 이름 수정 버튼을 클릭했을 때 호출되는 메서드
        /// </summary>
        /// <param name="sender">이벤트 송신 개체</param>
        /// <param name="e">이벤트 매개변수</param>
        private void BtnRename_Click(object sender, RoutedEventArgs e)
        {
            IsSheetNameEditing = true;

            // The sender is the edit glyph's button inside a ButtonInfo, and its Owner is the
            // ButtonEdit of that one tab header. It is kept so that cancel, apply and the focus
            // check all work on the same header that started the rename.
            renameEditor = ((ButtonInfo)((Button)sender).Parent).Owner as ButtonEdit;
            renameEditor.Focus();
        }

        /// <summary>
        /// 시트 이름 수정 취소 버튼을 클릭했을 때 호출되는 메서드
        /// </summary>
        /// <param name="sender">이벤트 송신 개체</param>
        /// <param name="e">이벤트 매개변수</param>
        private void BtnRenameCancel_Click(object sender, RoutedEventArgs e)
        {
            CancelRename();
        }

        /// <summary>
        /// 시트 이름 수정을 취소하는 메서드
        /// </summary>
        private void CancelRename()
        {
            // 수정을 확정하지 않아 설정 뷰 모델에 변경 상태인 시트에 대한 내용을 리셋합니다.
            if (IsSheetNameEditing == true)
            {
                IsSheetNameEditing = false;
                // The header text binding is OneWay, so re-reading it from the bound sheet's Name
                // throws away whatever was typed and shows the current name again.
                this.renameEditor.GetBindingExpression(TextEditBase.TextProperty).UpdateTarget();
            }
        }

        /// <summary>
        /// 시트 이름 변경 이벤트를 발생시키는 메서드
        /// </summary>
        private void RaiseSheetNameChanging()
        {
            // Enter and apply do nothing unless a rename is in progress, so pressing Enter in a
            // read-only header raises no event.
            if (IsSheetNameEditing == true)
            {
                var text = this.renameEditor.EditValue as string;
                // An empty or non-string value only brings up the message. No rename event is
                // raised.
                if (string.IsNullOrEmpty(text))
                {
                    MessageBoxEx.Show(this, "시트 이름이 없습니다. 시트 이름을 지정해 주세요.");
                }
                else
                {
                    // The old value is the selected sheet's current name and the new value is the
                    // typed text. Renaming itself is left to the host through this event.
                    SelectedSheetNameChanging?.Invoke(this, new EditValueChangingEventArgs(this.SelectedSheet.Name, text));
                }

                // Editing ends in both branches, so each Enter or apply gives at most one event or
                // one message.
                IsSheetNameEditing = false;
            }
        }

        /// <summary>
        /// 시트 이름 수정 완료 버튼을 클릭했을 때 호출되는 메서드
        /// </summary>
        /// <param name="sender">이벤트 송신 개체</param>
        /// <param name="e">이벤트 매개변수</param>
        private void BtnRenameOk_Click(object sender, RoutedEventArgs e)
        {
            RaiseSheetNameChanging();
        }

        /// <summary>
        /// 시트 이름 편집기의 키보드 포커스가 변경됐을 때 호출되는 메서드
        /// </summary>
        /// <param name="sender">이벤트 발생시킨 개체</param>
        /// <param name="e">추가 이벤트 정보</param>
        private void BeSheetName_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Every header's editor raises this event, so only the editor being renamed is
            // checked. When focus leaves it, the edit is dropped unless Enter or the apply glyph
            // has already committed it.
            if (sender == renameEditor && renameEditor.IsKeyboardFocusWithin == false)
            {
                CancelRename();
            }
        }

        /// <summary>
        /// 텍스트 편집기에서 키 이벤트가 발생했을 때 호출되는 메서드
        /// </summary>
        /// <param name="sender">이벤트가 발생된 개체</param>
        /// <param name="e">추가 이벤트 정보</param>
        private void BeSheetName_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                // Enter 키 입력일 시 시트 이름 변경
                case Key.Enter:
                    RaiseSheetNameChanging();
                    break;
                // Esc 키 입력일 시 선택 시트의 이름 초기화
                case Key.Escape:
                    CancelRename();
                    break;
            }
        }

        /// <summary>
        /// 시트 이름 변경 메뉴 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트 발생시킨 개체</param>
        /// <param name="e">추가 이벤트 매개변수</param>
        private void Edit_Click(object sender, ItemClickEventArgs e)
        {
            // The current name is both shown in the prompt and used as the default text. The last
            // argument is passed to InputDialog as is. A null result means the dialog was
            // cancelled, and then no event is raised.
            var newName = InputDialog.Show("시트 이름 변경", string.Format("'{0}' 시트의 새 이름을 입력해 주세요.", SelectedSheet.Name), SelectedSheet.Name, Window.GetWindow(this), 31);
            if (newName != null)
            {
                // Rename through the dialog raises the same event as in-place editing, with the
                // same old and new value order.
                SelectedSheetNameChanging?.Invoke(this, new EditValueChangingEventArgs(SelectedSheet.Name, newName));
            }
        }

        /// <summary>
        /// MS Tab 컨트롤의 시트 탭 목록 중 우클릭 이벤트 발생 시 처리할 메서드
        /// </summary>
        /// <param name="sender">이벤트 송신 개체</param>
        /// <param name="e">이벤트 인수</param>
        private void DXTabItem_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var item = tcTabControl.ItemContainerGenerator.ItemFromContainer((DXTabItem)(sender as FrameworkElement));
            if (tcTabControl.SelectedItem != item)
            {
                tcTabControl.SelectedItem = item;
            }
        }

        /// <summary>
        /// 선택된 시트 색상이 변경됐을 때 호출되는 메서드
        /// </summary>
        /// <param name="sender">이벤트 발생시킨 개체</param>
        /// <param name="e">추가 이벤트 정보</param>
        private void CeTabColor_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // Only values that are a Color are forwarded. A null or non-colour value from the
            // picker raises nothing.
            var newColor = e.NewValue as Color?;
            if (newColor != null)
            {
                // 이벤트 상위 전달하여 수행
                TabColorChanging?.Invoke(this, new EditValueChangingEventArgs(e.OldValue?.ToString(), e.NewValue?.ToString()));
            }
        }

        #endregion

        #endregion

        #endregion

    }
}
