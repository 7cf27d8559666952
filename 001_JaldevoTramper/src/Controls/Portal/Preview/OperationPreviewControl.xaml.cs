/*
 * Shows a preview of one operation workbook item inside a WPF user control. Both a change to Item
 * and a change in the control's visibility run RefreshData, which does nothing while IsUserVisible
 * reports false. If Item is null it shows the default prompt. Otherwise it loads the item into the
 * view model behind the wait indicator, and a failure clears the view and shows the formatted
 * error with a warning icon. The close button forwards its click to CloseButtonClick subscribers.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// OperationPreviewControl.xaml etkileşim mantığı
    /// </summary>
    public partial class OperationPreviewControl : UserControl
    {
        #region Variables
        readonly OperationPreviewVM viewModel;
        readonly string defaultMessage;

        public event EventHandler CloseButtonClick;
        public static readonly DependencyProperty ItemProperty =
            DependencyProperty.Register(nameof(Item), typeof(OperationWorkbookItem), typeof(OperationPreviewControl), new PropertyMetadata(ItemChanged));
        public static readonly DependencyProperty ShowInvalidStatisticsDataMessageProperty =
            DependencyProperty.Register(nameof(ShowInvalidStatisticsDataMessage), typeof(bool), typeof(OperationPreviewControl));

        public OperationWorkbookItem Item
        {
            get { return (OperationWorkbookItem)GetValue(ItemProperty); }
            set { SetValue(ItemProperty, value); }
        }
        public bool ShowInvalidStatisticsDataMessage
        {
            get { return (bool)GetValue(ShowInvalidStatisticsDataMessageProperty); }
            set { SetValue(ShowInvalidStatisticsDataMessageProperty, value); }
        }
        #endregion

        #region General Methods
        /// <summary>
        /// A preview that is hidden when Item changes is skipped here, then loaded later by the
        /// visibility handler once it shows.
        /// </summary>
        private static async void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is OperationPreviewControl ope)
                await ope.RefreshData();
        }
        #endregion

        #region Constructor
        public OperationPreviewControl()
        {
            viewModel = DI.Kernel.Get<OperationPreviewVM>();
            defaultMessage = Language.GetMessage("SelectOperation");

            InitializeComponent();

            // This runs after InitializeComponent, so the XAML bindings resolve against the
            // resolved view model.
            DataContext = viewModel;
            SetMessage(defaultMessage);
        }
        #endregion

        #region Event Methods
        private async void UcOperationPreview_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            await RefreshData();
        }
        #endregion

        #region General Methods
        private async Task RefreshData()
        {
            // Loading is skipped while the control is not visible; a later visibility change calls
            // this method again.
            if (!IsUserVisible())
                return;

            if (Item == null)
            {
                SetMessage(defaultMessage);
                Unload();
                return;
            }

            // Hides any earlier prompt or error before the new load starts.
            SetMessage();
            try { await Load(); }
            catch (Exception ex)
            {
                // Clears partly loaded data and the indicator before the error text and warning
                // icon are shown.
                Unload();
                SetMessage(ex.Format(), true);
            }
        }

        private void Unload()
        {
            viewModel.Reset();
            waitIndicator.Reset();
            ResetScroll();
        }

        private async Task Load()
        {
            await waitIndicator.ShowWhile(() =>
            {
                viewModel.Load(Item);
                // Runs inside the wait indicator so the scroll returns to the top-left once the
                // new details are in place.
                ResetScroll();
            });
        }

        private void SetMessage(string key = null, bool isWarningVisible = false)
        {
            // A null key collapses the text block.
            tbMessage.Text = key?.Translate();
            tbMessage.Visibility = key == null ? Visibility.Collapsed : Visibility.Visible;
            imgWarning.Visibility = isWarningVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void ResetScroll()
        {
            svDetail.ScrollToTop();
            svDetail.ScrollToLeftEnd();
        }
        #endregion

        #region Event Methods
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            // Passes the button's routed event args on, with this control as the sender.
            CloseButtonClick?.Invoke(this, e);
        }
        #endregion
    }
}
