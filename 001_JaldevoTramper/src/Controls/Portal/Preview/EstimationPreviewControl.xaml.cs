/*
 * A WPF control that previews one estimation sheet item. Setting Item or changing visibility calls
 * RefreshData, which does nothing until the control is loaded. With no Item it shows the default
 * message and clears the view model. Otherwise it loads the item's number through the wait
 * indicator, and on failure it unloads and shows a warning.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// EstimationPreviewControl.xaml 的交互逻辑
    /// </summary>
    public partial class EstimationPreviewControl : UserControl
    {
        private readonly EstimationPreviewVM viewModel;
        private readonly string defaultMessage;

        public EstimationPreviewControl()
        {
            viewModel = new EstimationPreviewVM();
            // A message key, not display text: SetMessage passes it through Lang(), and it is
            // shown whenever Item is null.
            defaultMessage = "@18392:<=选择需要预览的产品";

            InitializeComponent();

            // Shows the default message from the start, since no refresh can run before the
            // control is loaded.
            SetMessage(defaultMessage);

            ucEstimationPreview.DataContext = viewModel;

        }

        public static readonly DependencyProperty ItemProperty = DependencyProperty.Register(
            "Item",
            typeof(EstimationSheetItem),
            typeof(EstimationPreviewControl),
            new PropertyMetadata(ItemChanged)
        );

        #region event
        public event EventHandler CloseButtonClick;
        #endregion

        public EstimationSheetItem Item
        {
            get
            {
                return (EstimationSheetItem)GetValue(ItemProperty);
            }
            set
            {
                SetValue(ItemProperty, value);
            }
        }

        /// <summary>
        /// Property-changed callback for Item; it runs on every change to Item.
        /// </summary>
        private static async void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs
               e)
        {
            if (d is EstimationPreviewControl c)
            {
                await c.RefreshData();
            }

        }

        private async void UcEstimationPreview_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            await RefreshData();
        }

        private async Task RefreshData()
        {
            // Changes made before loading are not shown until a later refresh, such as a
            // visibility change.
            if (!IsLoaded)
            {
                return;
            }

            if (Item == null)
            {
                SetMessage(defaultMessage);
                Unload();
                return;
            }

            // Hides any earlier message or warning before the load starts.
            SetMessage();

            try
            {
                await Load();
            }
            catch (Exception exp)
            {
                // Clears the partly loaded view model and scroll position so the error message
                // stands alone.
                Unload(); 
                SetMessage(exp.GetFriendlyMessage(), true);
            }
        }
        private void Unload()
        {
            viewModel.Unload();

            waitIndicator.Unload();
            ResetScroll();
        }

        private async Task Load()
        {
            await waitIndicator.Perform(Perform);
        }

        /// <summary>
        /// Runs inside waitIndicator.Perform and reads the item's No.
        /// </summary>
        private void Perform()
        {
            viewModel.Load(Item.No);

            ResetScroll();
        }

        private void SetMessage(string key = null, bool isWarningVisible = false)
        {
            // A null key hides the text block and leaves the warning image as set by
            // isWarningVisible.
            tbMessage.Text = key == null ? null : key.Lang();

            tbMessage.Visibility = key != null ? Visibility.Visible : Visibility.Collapsed;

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

            CloseButtonClick(this, e);
        }

    }
}
