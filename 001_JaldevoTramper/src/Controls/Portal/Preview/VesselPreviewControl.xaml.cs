/*
 * Shows a preview of a vessel item and reloads it whenever the bound Item changes or the control
 * becomes visible. Both triggers go through RefreshData, which does nothing while the control is
 * hidden. With no item it unloads the view model, shows a message and resets scrolling; otherwise
 * it clears the message and loads the item under the wait indicator. A load failure resets
 * scrolling and shows the exception message with a warning icon. The close button only raises
 * CloseButtonClick for the host to handle.
 */
using Jaldevo.Tramper.ViewModel.Vessel;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// Interaction logic for VesselPreviewControl.xaml
    /// </summary>
    public partial class VesselPreviewControl : UserControl
    {
        private readonly VesselPreviewVM viewModel;
        private readonly string defaultMessage;

        public event EventHandler CloseButtonClick;

        public VesselPreviewControl() {
            InitializeComponent();
            // The view model is read once, right after InitializeComponent, so a DataContext
            // replaced later is not picked up.
            viewModel = DataContext as VesselPreviewVM;
        }

        public Types.VesselItem Item {
            get { return (Types.VesselItem)GetValue(ItemProperty); }
            set { SetValue(ItemProperty, value); }
        }

        public static readonly DependencyProperty ItemProperty =
            DependencyProperty.Register("Item", typeof(Types.VesselItem), typeof(VesselPreviewControl),
                new PropertyMetadata(ItemChanged));

        /// <summary>
        /// Static property callback; it only forwards to the instance whose Item changed.
        /// </summary>
        private static async void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            if (d is VesselPreviewControl control) await control.RefreshData();
        }

        private async void UcVesselPreview_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e) {
            await RefreshData();
        }

        private async Task RefreshData() {
            // Work is skipped while hidden; because IsVisibleChanged calls this again, an Item set
            // while hidden still loads once the control is shown.
            if (ucVesselPreview.IsVisible) {
                if (Item == null) {
                    Unload();
                    SetMessage(defaultMessage);
                    ResetScroll();
                    return;
                } else {
                    SetMessage();
                }
                try {
                    await Load();
                } catch (Exception ex) {
                    ResetScroll();
                    // The exception message is passed as a language key, so SetMessage looks it up
                    // through LangManager.
                    SetMessage(ex.Message, true);
                }
            }
        }

        private void Unload() {
            viewModel.Unload();
            // Cancels any load still running before the overlay is dismissed.
            waitIndicator.Cancel();
            WaitIndicator.Dismiss(this);
        }

        private async Task Load() {
            await waitIndicator.Run(LoadItem);
        }

        private void LoadItem() {
            viewModel.Load(Item);
            // A successful load dismisses the overlay itself; a failing one skips this and leaves
            // RefreshData to show the error.
            WaitIndicator.Dismiss(this);
        }

        private void SetMessage(string key = null, bool isWarningVisible = false) {
            // The argument is a key into LangManager, not display text; null hides the message
            // block.
            tbMessage.Text = key == null ? null : LangManager.GetTextByKey(key);
            tbMessage.Visibility = key == null ? Visibility.Collapsed : Visibility.Visible;
            imgWarning.Visibility = isWarningVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void ResetScroll() {
            svDetail.ScrollToHorizontalOffset(0);
            svDetail.ScrollToVerticalOffset(0);
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e) => CloseButtonClick?.Invoke(this, e);
    }
}
