/*
 * Code-behind for a WPF user control that edits the invoice view model held in its DataContext.
 * Vessel editor events either update the view model directly or are raised to the host as
 * OpenVesselDialog with different flag pairs. The vessel-list and refresh buttons are passed on to
 * the host as events. The operation-list button opens a window and applies its selected workbook
 * when that window closes. Port editors all go through ChangePort, which calls SetPort inside
 * StartEdit/EndEdit, and the key handlers change how Tab moves between editors.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// LinerTermInvoiceControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LinerTermInvoiceControl : UserControl
    {
        #region 프로퍼티
        /// <summary>
        /// The `as` cast gives null when DataContext is not an InvoiceVM, and the handlers below
        /// use the result without a null check.
        /// </summary>
        private InvoiceVM ViewModel => DataContext as InvoiceVM;
		/// <summary>
		/// Backed by a dependency property so XAML can bind to it; it defaults to false because
		/// Register is called without metadata.
		/// </summary>
		public bool IsReadOnly
		{
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
		}

		/// <summary>
		/// 종속성 프로퍼티
		/// </summary>
		public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(LinerTermInvoiceControl));
        #endregion

        #region 이벤트
        /// <summary>
        /// 선박 정보 선택
        /// </summary>
        public event EventHandler<VesselEventArgs> OpenVesselDialog;

        /// <summary>
        /// 선박 목록 버튼 클릭 이벤트
        /// </summary>
        public event EventHandler VesselListClick;

        /// <summary>
        /// 수지 갱신 버튼 클릭 이벤트
        /// </summary>
        public event Action RefreshOperationButtonClick;

        #endregion
        /// <summary>
        /// 초기 생성자
        /// </summary>
        public LinerTermInvoiceControl()
        {
            // Loads the XAML that creates the named editors (deDate, veVessel, beWorkbook) used by
            // the handlers.
            InitializeComponent();
        }        

        #region 액션
        /// <summary>
        /// 운임 입력창 이동
        /// </summary>
        public void FocusDetail()
        {
            // deDate is the first editor of the detail entry area, so focusing it starts input
            // there.
            deDate.Focus();
        }
        #endregion

        #region UI 핸들러

        #region 선박
        /// <summary>
        /// VesselEdit.EditValueChanged 핸들러 생성
        /// </summary>
        private void VeVessel_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (veVessel.IsAssigned())
            {
                // Pushes the editor's current EditValue to its binding source explicitly, and only
                // when IsAssigned returns true.
                veVessel.GetBindingExpression(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty).UpdateSource();
            }
        }

        /// <summary>
        /// VesselEdit.VesselChanged 핸들러 생성
        /// </summary>
        private void VeVessel_VesselChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A string is stored as a name and a VesselItem by its Id; any other value, null
            // included, falls through and changes nothing.
            if (e.NewValue is string strVessel)
            {
                ViewModel.SetName(strVessel);
            }
            else if (e.NewValue is VesselItem vesselItem)
            {
                ViewModel.SetVesselId(vesselItem.Id);
            }
        }

        /// <summary>
        /// VesselEdit 추가 버튼 클릭 핸들러 생성
        /// </summary>
        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            // Add sends the editor's own vessel data with flags (true, false), while edit and
            // detail send ViewModel.Vessel with (false, false) and (false, true).
            var vessel = veVessel.GetVesselData();
            OpenVesselDialog?.Invoke(sender, new VesselEventArgs(vessel, true, false));
        }

        /// <summary>
        /// VesselEdit 수정 버튼 클릭 핸들러 생성
        /// </summary>
        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            OpenVesselDialog?.Invoke(sender, new VesselEventArgs(ViewModel.Vessel, false, false));
        }

        /// <summary>
        /// VesselEdit.ViewDetailButtonClick 핸들러 생성
        /// </summary>
        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            OpenVesselDialog?.Invoke(sender, new VesselEventArgs(ViewModel.Vessel, false, true));
        }

        /// <summary>
        /// VesselEdit.ClearButtonClick 핸들러 생성
        /// </summary>
        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            // Clearing passes a null id, so the view model drops its vessel reference.
            ViewModel.SetVesselId(null);
        }
        #endregion

        #region 툴바

        /// <summary>
        /// btnVesselList.Click 핸들러 생성
        /// </summary>
        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            // Forwards the original sender and routed arguments unchanged to whatever the host
            // attached.
            VesselListClick?.Invoke(sender, e);
        }

        /// <summary>
        /// BeWorkbook.WorkbookInfoChanged 핸들러 생성
        /// </summary>
        private void BeWorkbook_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e)
        {
            if (beWorkbook.IsAssigned())
            {
                // The `as` cast turns any value that is not an OperationWorkbookInfo into null
                // before it reaches SetWorkbookInfo.
                ViewModel.SetWorkbookInfo(e.NewValue as OperationWorkbookInfo);
            }
        }

        /// <summary>
        /// btnRefreshOperation.Click 핸들러 생성
        /// </summary>
        private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e)
        {
            // The event carries no arguments, so the host decides what to refresh.
            RefreshOperationButtonClick?.Invoke();
        }

        /// <summary>
        /// btnOperatonlist.Click 핸들러 생성
        /// </summary>
        private void BtnOperationList_Click(object sender, RoutedEventArgs e)
        {
            // The owning window is used both to centre the new window over it and to run the
            // waiting display during construction.
            Window parent = this.GetAncestor();
            WindowPosition windowPosition = new(parent, WindowStartupLocation.CenterOwner);
            // The window is built inside ShowWaiting, and that call returns it. The handler after
            // this casts SelectedItem directly, so a null selection reaches SetWorkbookInfo as
            // null.
            OperationListWindow windowOperationList = parent.ShowWaiting(() =>
            {
                var window = new OperationListWindow(windowPosition, true);
                Lang.SetDefaultFonts(window);
                return window;
            });

            // 닫힐 때 선택된 워크북 정보를 수지에 반영
            windowOperationList.WhenClosed(() => ViewModel.SetWorkbookInfo((OperationWorkbookInfo)windowOperationList.ViewModel.SelectedItem));
        }

        #endregion

        #region 항구

        /// <summary>
        /// peBunkeringPort.PortChanged 핸들러 생성
        /// </summary>
        private void PePort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // The change is applied only for a PortEdit sender for which IsAssigned returns true.
            if (sender is PortEdit editor && editor.IsAssigned())
            {
                ChangePort(editor, e.NewValue as IPort);
            }
        }

        /// <summary>
        /// peBunkeringPort.PortDeleting 핸들러 생성
        /// </summary>
        private void PePort_PortDeleting(object sender, EventArgs e)
        {
            // Deleting a port is handled as a change to no port.
            if (sender is PortEdit editor)
            {
                ChangePort(editor, null);
            }
        }

        /// <summary>
        /// PeBunkeringPort.EditValueChanged 핸들러 생성
        /// </summary>
        private void PePort_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortEdit editor)
            {
                // Every PortEdit pushes its value to the binding source on each change, with no
                // IsAssigned check here.
                editor.GetBindingExpression(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty).UpdateSource();
            }
        }

        /// <summary>
        /// PortEditButton.PortSelected 핸들러 생성
        /// </summary>
        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            // The button carries its PortEdit as PopupContent, so the port goes through the same
            // ChangePort path as a direct edit.
            if (sender is PortEditButton button && button.PopupContent is PortEdit editor)
            {
                ChangePort(editor, e.NewValue as IPort);
            }
        }

        /// <summary>
        /// 항구 변경
        /// <param name="editor"></param>
        /// <param name="port"></param>
        /// </summary>
        private void ChangePort(PortEdit editor, IPort port)
        {
            // StartEdit is always paired with EndEdit, because the finally block runs even if
            // SetPort throws.
            editor.StartEdit();
            try
            {
                ViewModel.SetPort(port);
            }
            finally
            {
                editor.EndEdit();
            }
        }
        #endregion

        #endregion

        #region 보조자
        /// <summary>
        /// 스택 패널 안의 컨트롤을 탭함
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            // e.Source is checked instead of sender because sender is the panel. Marking the event
            // handled stops the default Tab navigation from also moving focus.
            if (e.Key == Key.Tab && e.Source is BaseEdit c)
            {
                c.MoveFocus(nextDirection);
                e.Handled = true;
            }
        }
        /// <summary>
        /// 팝업 닫힘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopupEdit_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            (sender as PopupBaseEdit).MoveFocus(nextDirection);
        }

        /// <summary>
        /// 팝업 edit
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab on a focused popup editor opens the popup instead of leaving the field. When the
            // popup closes, PopupEdit_PopupClosed moves focus to the next element, so Tab goes
            // from the field to the popup and then on to the next field.
            if (e.Key == Key.Tab && sender is PopupBaseEdit d && d.IsFocused)
            {
                d.ShowPopup();
                e.Handled = true;
            }
        }

        /// <summary>
        /// A single static request for the next element, shared by every focus move in this
        /// control.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new (FocusNavigationDirection.Next);
        #endregion

    }
}
