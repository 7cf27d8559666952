/*
 * A WPF control that previews one invoice item. Setting the Item dependency property starts a
 * refresh: a null item clears the view model and shows the default prompt, and any other item is
 * loaded into the view model (the DataContext) while the wait indicator is shown. If loading
 * throws, the data is unloaded and the message area shows a warning icon. All message text is
 * looked up by key in the translation dictionary. The close button only raises CloseButtonClick,
 * so the host decides what closing means.
 */
namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    using System;
    using System.Threading.Tasks;
    using System.Windows;
    using Jaldevo.Tramper.Converters.Monitor;
    using Jaldevo.Tramper.ViewModel.Balancing.Invoice;

    public partial class InvoicePreviewControl
    {
        #region Variables
        private readonly InvoicePreviewVM viewModel;
        /// <summary>
        /// Holds a resource key, not display text, because SetMessage translates whatever key it
        /// receives.
        /// </summary>
        private readonly string defaultMessage;
        #endregion

        #region EventHandlers
        public event EventHandler? CloseButtonClick;
        #endregion

        #region ItemProperty
        public static readonly DependencyProperty ItemProperty
            = DependencyProperty.Register(nameof(Item), typeof(Types.Balancing.Invoice.InvoiceItem), typeof(InvoicePreviewControl), new(ItemChanged));

        public Types.Balancing.Invoice.InvoiceItem Item
        {
            get => (Types.Balancing.Invoice.InvoiceItem)GetValue(ItemProperty);
            set => SetValue(ItemProperty, value);
        }
        /// <summary>
        /// Runs on every change of Item, including a change to null. It is async void because
        /// property-changed callbacks must return void, so the refresh finishes after the setter
        /// has returned.
        /// </summary>
        private static async void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not InvoicePreviewControl control)
                return;

            await control.RefreshData();
        }
        #endregion

        #region Initialize
        public InvoicePreviewControl()
        {
            this.viewModel = new();
            this.defaultMessage = Resource.Tramper.Net.MessageResource.RefreshFirst;

            // SetMessage uses tbMessage, which exists only after InitializeComponent, so the
            // default message is set last.
            this.InitializeComponent();

            this.DataContext = this.viewModel;
            this.SetMessage(this.defaultMessage);
        }
        #endregion

        #region Data Method
        private async Task RefreshData()
        {
            if (this.Item is null)
            {
                this.SetMessage(this.defaultMessage);
                this.Unload();
                return;
            }

            // A null key collapses both the text and the warning icon, clearing any earlier
            // message before the new load.
            this.SetMessage(key: null);

            try
            {
                await this.Load();
            }
            catch (Exception ex)
            {
                // Unloading first clears partial data, hides the indicator and resets the scroll
                // before the warning appears.
                this.Unload();
                this.SetMessage(ex.Message, true);
            }
        }
        private async Task Load()
        {
            await this.wiIndicator.Show(() =>
            {
                this.viewModel.LoadData(this.Item);
                // Resetting the scroll means every newly loaded item starts at the top-left.
                this.ResetScroll();
            });
        }
        private void Unload()
        {
            this.viewModel.UnloadData();
            this.wiIndicator.Hide();
            this.ResetScroll();
        }
        #endregion

        #region Display
        private void SetMessage(string? key = null, bool isWarningVisible = false)
        {
            this.tbMessage.Text = key is not null ? Resource.Translation.Dictionary[key] : null;
            this.tbMessage.Visibility = key is not null ? Visibility.Visible : Visibility.Collapsed;
            this.imgWarning.Visibility = isWarningVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void ResetScroll()
        {
            this.svDetail.ScrollToHorizontalOffset(0);
            this.svDetail.ScrollToVerticalOffset(0);
        }
        #endregion

        #region EventIvokes
        /// <summary>
        /// The control never closes itself; the host must subscribe to CloseButtonClick.
        /// </summary>
        private void BtnClose_Click(object sender, RoutedEventArgs e)
            => this.CloseButtonClick?.Invoke(this, e);
        #endregion
    }
}
