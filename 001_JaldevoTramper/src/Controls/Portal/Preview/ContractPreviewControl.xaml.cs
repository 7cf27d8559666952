/*
 * Shows a preview of one contract item, or a message with an optional warning icon when nothing is
 * selected or loading fails. Both a change of Item and a change of visibility go through
 * RefreshData. RefreshData does nothing while the control is hidden. Otherwise it either loads the
 * item into the view model under the wait indicator, or unloads and shows a message.
 */
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Contract;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// ContractPreviewControl.xaml etkileşim mantığı
    /// </summary>
    public partial class ContractPreviewControl : UserControl
    {
        private readonly ContractPreviewVM viewModel;
        /// <summary>
        /// A resource key, not display text: SetMessage resolves it through Const.GetResource.
        /// </summary>
        private readonly string defaultMessage;

        public event EventHandler CloseButtonClick;

        public ContractPreviewControl()
        {
            viewModel = new ContractPreviewVM();
            defaultMessage = StringResources.NotSelectedMessage;

            InitializeComponent();

            // Shows the not-selected message up front, since a null Item at creation raises no
            // ItemChanged.
            SetMessage(defaultMessage);
        }

        public static readonly DependencyProperty ItemProperty =
            DependencyProperty.Register(nameof(Item), typeof(ContractItem), typeof(ContractPreviewControl), new PropertyMetadata(new PropertyChangedCallback(ItemChanged)));
        public ContractItem Item
        {
            get { return (ContractItem)GetValue(ItemProperty); }
            set { SetValue(ItemProperty, value); }
        }
        /// <summary>
        /// Fires on every Item change. While the control is hidden the refresh is skipped, and
        /// IsVisibleChanged reruns it later with the current Item.
        /// </summary>
        private static async void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ContractPreviewControl ucContractPreview)
                await ucContractPreview.RefreshData();
        }

        public void ResetScroll()
        {
            svDetail.ScrollToHorizontalOffset(0);
            svDetail.ScrollToVerticalOffset(0);
        }

        public void ClearPreview()
        {
            // Setting null raises ItemChanged, so a visible control shows the default message and
            // unloads.
            Item = null;
            ResetScroll();
        }

        #region OrderedTransport 
        private async void UcContractPreview_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            await RefreshData();
        }
        private async Task RefreshData()
        {
            if (!IsVisible)
                return;

            if (Item != null)
            {
                // Hides the message text and warning icon before loading starts.
                SetMessage();
                try
                {
                    await Load();
                }
                catch (Exception ex)
                {
                    // On failure the view model is released and the exception text is used as the
                    // message key, with the warning icon shown.
                    Unload();
                    SetMessage(ex.Message, true);
                }
            }
            else
            {
                SetMessage(defaultMessage);
                Unload();
            }
        }
        private void Unload()
        {
            viewModel.Dispose();
            ResetScroll();
            waitIndicator.Hide();
        }
        private async Task Load()
        {
            await waitIndicator.RunAsync(() =>
            {
                viewModel.Item = Item;
                ResetScroll();
            });
        }
        private void SetMessage(string key = null, bool isWarningVisible = false)
        {
            // A null key collapses the text block; the warning icon is set independently by the
            // flag.
            tbMessage.Text = key != null ? Const.GetResource(key) : null;
            tbMessage.Visibility = key != null ? Visibility.Visible : Visibility.Collapsed;
            imgWarning.Visibility = (isWarningVisible) ? Visibility.Visible : Visibility.Collapsed;
        }
        #endregion

        #region Button Actions 
        private void BtnClose_Click(object sender, RoutedEventArgs e) => CloseButtonClick?.Invoke(this, e);
        #endregion
    }
}
