/*
 * A modal dialog first asks the user to pick a file source, then shows that file's name and size.
 * Once the window has rendered, it initializes the view model and starts its monitoring. Open
 * returns the window only when the user confirms with OK, and callers then read Result, Attachment
 * and IsExistingFile, which all read through the view model. The date editors push their values
 * into the view model. Escape closes the window unless a popup editor is open.
 */
using DevExpress.Data.Extensions;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Analyze;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Analyze;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Analyze;

/// <summary>
/// ScanPortSofWindow.xaml에 대한 상호 작용 논리
/// </summary>
public partial class ScanPortSofWindow : BaseWindow
{
    /// <summary>
    /// Wrapped lets focus move from the last control back to the first, and one instance is reused
    /// each time a popup closes.
    /// </summary>
    private readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

    private ScanPortSofVM ViewModel => (ScanPortSofVM)DataContext;

    public AnalyzePortSofResult? Result => ViewModel.Result;

    public Attachment? Attachment => ViewModel.Attachment;

    /// <summary>
    /// This is false when Attachment is null or its Id has no value.
    /// </summary>
    public bool IsExistingFile => ViewModel.Attachment?.Id.HasValue == true;

    public static ScanPortSofWindow? Open(WindowPosition windowPosition, IPortItem? portItem, ObservableCollection<Attachment>? attachments = null)
    {
        var scanFileSource = ScanFileSourceWindow.SelectFileSource(windowPosition, attachments, Resource.PortSof);
        // A cancelled source selection returns null before any scan window is built.
        if (scanFileSource is null)
            return null;

        var window = new ScanPortSofWindow(new ScanPortSofVM(scanFileSource, portItem), windowPosition);
        // This is null unless DialogResult is true, which only BtnOk_Click sets, so Escape or a
        // failed initialization gives null.
        if (window.ShowDialog() != true)
            return null;

        return window;
    }

    private ScanPortSofWindow(ScanPortSofVM viewModel, WindowPosition windowPosition)
    {
        InitializeComponent();

        this.SetWindowPosition(windowPosition);

        tbFileName.Text = viewModel.Attachment.FileName;
        tbFileSize.Text = viewModel.Attachment.FileSize.ToSizeStr();
        // ViewModel casts DataContext, so members that read it work only after this assignment.
        DataContext = viewModel;
        ContentRendered += OnContentRendered;
    }

    /// <summary>
    /// On any error it logs and closes the window, which makes Open return null.
    /// </summary>
    private async void OnContentRendered(object? sender, EventArgs e)
    {
        try
        {
            await ViewModel.InitializeAsync();

            ViewModel.StartMonitoring();
        }
        catch (Exception ex)
        {
            Log.Instance.Error(ex);
            Close();
        }
    }

    private async void BtnOpenFile_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            var filePath = await this.ShowWaitingAsync(() => ViewModel.OpenFileAsync());
            // The path comes from OpenFileAsync, and any failure is only logged.
            Process.Start(filePath);
        }
        catch (Exception ex)
        {
            Log.Instance.Error(ex);
        }
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    private void Window_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    private void PopupEdit_PopupClosed(object? sender, ClosePopupEventArgs e)
    {
        (sender as PopupBaseEdit)?.MoveFocus(nextDirection);
    }

    private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
    {
        // Popup이 state를 잡고 있는 채로 팝업이 사라지면 in edit mode 상태로 남아있는 이슈가 있어서 Popup이 Open되어 있는 상태에서만 Esc키 처리를 한다.
        if (e.Key == Key.Escape && sender is PopupBaseEdit popupBaseEdit && popupBaseEdit.IsPopupOpen == true)
        {
            popupBaseEdit.ClosePopup();
            // Marking the key handled stops it from bubbling further, so the popup closes without
            // the window closing too.
            e.Handled = true;
        }
    }

    private void DteArrival_DateTimeChange(object sender, DateTimeChangeEventArgs e)
    {
        ViewModel.ArrivalAtAnchorage = e.Date;
    }

    private void DteNorTendered_DateTimeChange(object sender, DateTimeChangeEventArgs e)
    {
        ViewModel.NorTendered = e.Date;
    }

    private void DteCompleted_DateTimeChange(object sender, DateTimeChangeEventArgs e)
    {
        ViewModel.Completed = e.Date;
    }
}
