/*
 * Shows the details of one AccountItem through a view model that is bound as the DataContext. A
 * change to Item or to visibility refreshes the view, but only while the control is visible. With
 * no item, it clears the view model and shows the not-selected message. A failed load clears the
 * view and shows the exception message with a warning icon.
 */
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.ViewModel.Account;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    public partial class AccountPreviewControl : UserControl
    {
        #region Variable

        private readonly AccountPreviewVM viewModel;
        /// <summary>
        /// Resource key for the not-selected message, kept so that RefreshData can restore it
        /// whenever Item becomes null.
        /// </summary>
        private readonly string defaultMessage;

        #endregion

        #region Custom Events

        public event EventHandler? CloseButtonClick;

        #endregion

        #region Dependency Property

        public static readonly DependencyProperty ItemProperty =
           DependencyProperty.Register(nameof(Item), typeof(AccountItem), typeof(AccountPreviewControl),
           new PropertyMetadata(ItemChanged));

        #endregion

        #region Method

        public AccountPreviewControl()
        {
            viewModel = new();
            defaultMessage = StringResources.NotSelectedMessage;

            InitializeComponent();

            DataContext = viewModel;
            // SetMessage sets named XAML elements, so it has to run after InitializeComponent.
            SetMessage(defaultMessage);
        }

        private async void UcAccountPreview_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            await RefreshData();
        }

        public AccountItem? Item
        {
            get => (AccountItem?)GetValue(ItemProperty);
            set => SetValue(ItemProperty, value);
        }

        /// <summary>
        /// Static callback registered in ItemProperty's metadata; it sends each Item change to that
        /// instance's RefreshData.
        /// </summary>
        private static async void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not AccountPreviewControl control)
                return;

            await control.RefreshData();
        }

        private async Task RefreshData()
        {
            // A change made while hidden is skipped here and picked up when IsVisibleChanged calls
            // RefreshData again.
            if (IsVisible is false)
                return;

            if (Item is null)
            {
                SetMessage(defaultMessage);
                Unload();
                return;
            }
            else
                SetMessage();

            try
            {
                await Load();
            }
            catch (Exception ex)
            {
                Unload();
                SetMessage(ex.Message, true);
            }
        }

        private void Unload()
        {
            viewModel.Unload();
            waitIndicator.Hide();
            ResetScroll();
        }

        private async Task Load()
        {
            await waitIndicator.GuardedActionAsync(() =>
            {
                // The null-forgiving operator relies on RefreshData returning early when Item is
                // null.
                viewModel.Refresh(Item!);
                ResetScroll();
            });
        }

        private void SetMessage(string? key = null, bool isWarningVisible = false)
        {
            // A null key clears and collapses the text; any other key is looked up through the
            // resources.
            tbMessage.Text = key == null ? null : Resources.GetStringResource(key);
            tbMessage.Visibility = key == null ? Visibility.Collapsed : Visibility.Visible;
            imgWarning.Visibility = isWarningVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void ResetScroll()
        {
            svDetail.ScrollToVerticalOffset(0);
            svDetail.ScrollToHorizontalOffset(0);
        }
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        => CloseButtonClick?.Invoke(this, e);

        #endregion
    }
}
