/*
 * Shows the details of a PortDaItem through a PortDaPreviewVM, which is set as the DataContext.
 * Setting Item, or the control becoming visible, runs RefreshData. RefreshData does nothing while
 * the control is hidden. With no item, it shows the default message and clears the view model.
 * Otherwise it loads the item behind the wait indicator. PortDaType only picks the label used in
 * the default message, and a failed load clears the view and shows the exception text with a
 * warning icon.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortDa;

using Jaldevo.Tramper.ViewModel.PortDa;

namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// Interaction logic for PortDaPreviewControl.xaml
    /// </summary>
    public partial class PortDaPreviewControl : UserControl
    {
        /// <summary>
        /// Text shown when no item is selected; it is rebuilt each time PortDaType changes.
        /// </summary>
        string defaultMessage;

        readonly PortDaPreviewVM viewModel = new PortDaPreviewVM();

        public static readonly DependencyProperty ItemProperty = DependencyProperty.Register(
            "Item", typeof(PortDaItem), typeof(PortDaPreviewControl), new PropertyMetadata(ItemChanged));

        public event EventHandler? CloseButtonClick;

        public PortDaItem? Item { get => (PortDaItem)GetValue(ItemProperty); set => SetValue(ItemProperty, value); }

        /// <summary>
        /// Property-changed callbacks cannot return a Task, hence async void; load errors are
        /// caught inside RefreshData.
        /// </summary>
        private static async void ItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PortDaPreviewControl? item = d as PortDaPreviewControl;
            if (item is not null)
            {
                await item.RefreshData(); 
            }
        }

        public static readonly DependencyProperty PortDaTypeProperty = DependencyProperty.Register(
            "PortDaType", typeof(PortDaType?), typeof(PortDaPreviewControl), new PropertyMetadata(PortDaTypeChanged));

        public PortDaType? PortDaType { get => (PortDaType?)GetValue(PortDaTypeProperty); set => SetValue(PortDaTypeProperty, value); }

        private static void PortDaTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PortDaPreviewControl? item = d as PortDaPreviewControl;
            if (item is not null)
            {
                item.RefreshDefaultMessage();
            }
        }

        public PortDaPreviewControl()
        {
            InitializeComponent();
            DataContext = viewModel;
            RefreshDefaultMessage();
        }

        private void RefreshDefaultMessage()
        {
            PortDaType? type = PortDaType;
            // A set type supplies its EnumItems display text; otherwise the fixed fallback label
            // is used.
            string? str = type.HasValue ? Utils.EnumItems<PortDaType>.GetItem(type.Value) : null;
            string target = str ?? "적하내역";
            this.defaultMessage = $"{target}을 조회하십시오.";
            // A loaded item or an error message is never replaced just because the type changed.
            if (this.Item is null)
            {
                this.SetMessage(this.defaultMessage);
            }
        }

        private async void UcPortDaPreview_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            await RefreshData();
        }

        private async Task RefreshData()
        {
            // Work is skipped while hidden; the IsVisibleChanged handler calls RefreshData again
            // once the control is shown.
            if (!IsVisible)
            {
                return;
            }

            if (Item is null)
            {
                SetMessage(defaultMessage); 
                Unload();
                return;
            }
            else
            {
                SetMessage(null);
            }

            try
            {
                await Load();
            }
            catch (Exception err)
            {
                // Clearing first stops stale data from an earlier item from appearing next to the
                // error.
                Unload();
                SetMessage(err.Message, true); 
            }
        }

        private void Unload()
        {
            viewModel.Unload();
            waitIndicator.Close();
            ResetScroll();
        }

        private Task Load()
        {
            return waitIndicator.ActionAsync(() =>
            {
                viewModel.RefreshData(Item);
                ResetScroll();
            });
        }

        private void SetMessage(string? key = null, bool isWarningVisible = false)
        {
            // A null key hides the text block; any other key is passed through Language.Get.
            tbMessage.Visibility = key is null ? Visibility.Collapsed : Visibility.Visible;
            tbMessage.Text = key is null ? null : Language.Get(key);
            imgWarning.Visibility = isWarningVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void ResetScroll()
        {
            svDetail.ScrollToHorizontalOffset(0);
            svDetail.ScrollToVerticalOffset(0);
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            CloseButtonClick?.Invoke(this, e);
        }
    }
}
