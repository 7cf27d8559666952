/*
 * Shows a preview of a BalancingItem, reloading it whenever the Item property changes. A null item
 * unloads the view model and shows the default message. Otherwise the message is hidden and the
 * item is loaded through the wait indicator's WaitAsync. A failed load unloads the view and shows
 * the exception's message with a warning icon. Both paths reset the detail scroll position.
 */
using System;
using System.Threading.Tasks;
using System.Windows;

using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public partial class BalancingPreviewControl
    {
        /// <summary>
        /// Each real change of Item runs ItemChanged, which reloads the whole preview.
        /// </summary>
        public static readonly DependencyProperty ItemProperty = DependencyProperty.Register(nameof(Item), typeof(BalancingItem), typeof(BalancingPreviewControl), new PropertyMetadata(ItemChanged));
        public static readonly DependencyProperty ShowCargoAndPortProperty = DependencyProperty.Register(nameof(ShowCargoAndPort), typeof(bool), typeof(BalancingPreviewControl), new PropertyMetadata(true));

        private readonly BalancingPreviewVM viewModel;
        private readonly string defaultMessage;

        public event EventHandler CloseButtonClick;

        public BalancingItem Item
        {
            get => (BalancingItem)GetValue(ItemProperty);
            set => SetValue(ItemProperty, value);
        }

        public bool ShowCargoAndPort
        {
            get => (bool)GetValue(ShowCargoAndPortProperty);
            set => SetValue(ShowCargoAndPortProperty, value);
        }

        /// <summary>
        /// This is async void because property-changed callbacks must return void, so load errors
        /// are caught inside RefreshData.
        /// </summary>
        private static async void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is BalancingPreviewControl b)) return;

            await b.RefreshData();
        }
        private async Task RefreshData()
        {
            // With no item, the view model is cleared and any pending wait is cancelled, so stale
            // details and a spinning indicator do not remain.
            if (Item == null)
            {
                SetMessage(defaultMessage);
                Unload();
                return;
            }

            // Clears any earlier message or warning before a new load starts.
            SetMessage();

            try
            {
                await Load();
            }
            catch (Exception x)
            {
                Unload();
                SetMessage(x.GetMessage(), true);
            }
        }
        private void Unload()
        {
            viewModel.Unload();
            wiIndicator.Cancel();
            ResetScroll();
        }
        private async Task Load()
        {
            await wiIndicator.WaitAsync(() =>
            {
                viewModel.Load(Item);
                ResetScroll();
            });
        }
        /// <summary>
        /// The text is treated as a translation key, and a null key collapses the text block. The
        /// warning icon is toggled on its own.
        /// </summary>
        private void SetMessage(string key = null, bool isWarningVisible = false)
        {
            tbMessage.Text = key == null ? null : key.Translate();
            tbMessage.Visibility = key == null ? Visibility.Collapsed : Visibility.Visible;

            imgWarning.Visibility = isWarningVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void ResetScroll()
        {
            svDetail.ScrollToHorizontalOffset(0);
            svDetail.ScrollToVerticalOffset(0);
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            if (CloseButtonClick == null) return;

            // Passes the button's routed event args through to subscribers.
            CloseButtonClick(this, e);
        }
    }
}
