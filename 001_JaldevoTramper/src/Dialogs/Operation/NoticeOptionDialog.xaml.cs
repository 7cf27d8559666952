/*
 * Modal dialog for editing a sheet's monitor and notice options. Options passed as null are loaded
 * from the option manager for the given sheet. The dialog binds to itself. OK and Cancel set
 * DialogResult. Enter moves focus to the next control, and in an open popup editor it first closes
 * the popup.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Notice;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Operation
{
public partial class NoticeOptionDialog : BaseWindow
{
    #region Properties

    /// <summary>
    /// Expression-bodied, so the manager is fetched again on every access rather than cached.
    /// </summary>
    private OptionSettings OptionManager => _.GetNoticeOptionManager();

    public OperationWorkbook Workbook { get; private set; }
    public ISheet            Sheet    { get; private set; }

    public OperationMonitorOption MonitorOption { get; private set; }
    public OperationNoticeOption  NoticeOption  { get; private set; }

    #endregion

    #region Constructor

    public NoticeOptionDialog(WindowPosition windowPosition, OperationWorkbook workbook, ISheet sheet, OperationMonitorOption monitorOption, OperationNoticeOption noticeOption)
    {
        InitializeComponent();

        Workbook       = workbook;
        Sheet          = sheet;
        // Sheet must be assigned first, because a null option falls back to the stored option for
        // that sheet.
        MonitorOption  = monitorOption ?? OptionManager.GetMonitorOption(Sheet);
        NoticeOption   = noticeOption ?? OptionManager.GetNoticeOption(Sheet);

        // Bindings in the markup resolve against this dialog's own properties.
        DataContext = this;

        PrepareWindow(windowPosition);
    }

    #endregion

    #region Event

    private void WNoticeOption_KeyDown(Object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape) Close();
    }

    private void BtnOk_Click(Object sender, RoutedEventArgs e)
    {
        // Setting DialogResult on a window shown modally also closes it.
        DialogResult = true;
    }

    private void BtnCancel_Click(Object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void PMain_KeyDown(Object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Enter)
        {
            MoveFocusNext();
        }
    }

    private void BaseEdit_EditValueChanged(Object sender, EditValueChangedEventArgs e) { }

    private void PopupEdit_PopupClosed(Object sender, ClosePopupEventArgs e)
    {
        MoveFocusNext();
    }

    private void MoveFocusNext()
    {
        var element = Keyboard.FocusedElement as UIElement;
        // If nothing focusable has keyboard focus, the focus stays where it is.
        if (element == null)
        {
            return;
        }
        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
    }

    private void PopupEdit_KeyDown(Object sender, KeyEventArgs e)
    {
        var key = e.Key;
        if (key == Key.Enter)
        {
            var pbe = sender as PopupBaseEdit;
            // A closed popup leaves Enter unhandled, so it bubbles up and moves focus as usual.
            if (pbe == null || !pbe.IsPopupOpen)
            {
                return;
            }
            pbe.ClosePopup();
            // Marking the key handled keeps parent KeyDown handlers from acting on the same press.
            e.Handled = true;
        }
    }

    #endregion
}
}
