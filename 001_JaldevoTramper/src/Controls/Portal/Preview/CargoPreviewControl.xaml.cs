/*
 * Shows a preview of one cargo item, refreshing it whenever the Item property changes or the
 * control becomes visible, and doing nothing while it is hidden. Each refresh either loads the
 * item into the view model behind a wait indicator or, for a null item or a failed load, clears
 * the view model and shows a message instead. The close button only raises CloseButtonClick for
 * the host to act on.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.ViewModel.Cargo;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// Interaction logic for CargoPreviewControl.xaml
    /// </summary>
    public partial class CargoPreviewControl
    {
        private readonly CargoPreviewVM viewModel;

        private readonly string defaultMessage;

        public event EventHandler CloseButtonClick;

        public CargoPreviewControl()
        {
            InitializeComponent();
            this.viewModel = new CargoPreviewVM();
            this.DataContext = this.viewModel;
        }

        public CargoItem Item
        {
            get => (CargoItem)GetValue(ItemProperty);
            set => this.SetValue(ItemProperty, value);
        }
        public static readonly DependencyProperty ItemProperty = DependencyProperty.Register(nameof(Item), typeof(CargoItem), typeof(CargoPreviewControl), new PropertyMetadata(ItemChanged));
        /// <summary>
        /// Property-change callbacks cannot be awaited, hence async void; load errors are caught
        /// inside RefreshData.
        /// </summary>
        private static async void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not CargoPreviewControl control)
                return;

            await control.RefreshData();
        }

        private async void UcCargoPreview_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            await RefreshData();
        }

        private async Task RefreshData()
        {
            // Hidden controls skip loading; the IsVisibleChanged handler reruns this when the
            // control appears, so the current Item is loaded then.
            if (!this.IsVisible)
            {
                return;
            }

            if (this.Item is null)
            {
                SetMessage(this.defaultMessage);
                Unload();
                return;
            }

            // Called without a key, it hides both the message and the warning icon before a new
            // load.
            SetMessage();

            try
            {
                await Load();
            }
            catch (Exception ex)
            {
                Unload();
                // Runs after Unload so the error text and warning stay shown on the cleared
                // preview.
                SetMessage(ex.GetFullMessage(), true);
            }
        }

        private void Unload()
        {
            viewModel.Unload();
            this.ClearFocus();
            this.waitIndicator.Hide();
        }

        private async Task Load()
        {
            // LoadPreview runs while the indicator shows; its exceptions reach the catch in
            // RefreshData.
            await this.waitIndicator.ShowWhileAsync(this.LoadPreview);
        }

        private void SetMessage(string key = null, bool isWarningVisible = false)
        {
            // The argument is a text key, resolved through GetText rather than shown as is.
            this.tbMessage.Text = key is null ? null : key.GetText();
            this.tbMessage.Visibility = key is null ? Visibility.Collapsed : Visibility.Visible;
            this.imgWarning.Visibility = isWarningVisible ? Visibility.Visible : Visibility.Collapsed;
        }
        public void ResetScroll()
        {
            this.svDetail.ScrollToHorizontalOffset(0);
            this.svDetail.ScrollToVerticalOffset(0);
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.CloseButtonClick?.Invoke(this, e);
        }

        private void LoadPreview()
        {
            this.viewModel.RefreshData(this.Item);
            this.ClearFocus();
        }
    }
}
