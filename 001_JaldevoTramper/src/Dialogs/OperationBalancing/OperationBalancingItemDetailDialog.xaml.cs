/*
 * Shows the details of one operation balancing item in a dialog window. The constructor sets the
 * item as the DataContext, stores the currency rate data in a dependency property, and builds a
 * header text from a format resource. Once the content has rendered, the saved window position is
 * restored and then adjusted. Escape or the close button closes the window. A grid display-text
 * handler blanks the AR or AP amount cell when the row's type does not match that column.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.OperationBalancing;
using Jaldevo.App.Windows;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.OperationBalancing
{
    /// <summary>
    /// Interaction logic for OperationBalancingItemDetailDialog.xaml
    /// </summary>
    public partial class OperationBalancingItemDetailDialog : BaseWindow
    {
        public CurrencyRateData CurrencyRateData
        {
            get { return (CurrencyRateData)GetValue(CurrencyRateDataProperty); }
            set { SetValue(CurrencyRateDataProperty, value); }
        }
        /// <summary>
        /// The default value is null until the constructor assigns the passed-in rate data.
        /// </summary>
        public static readonly DependencyProperty CurrencyRateDataProperty =
            DependencyProperty.Register("CurrencyRateData", typeof(CurrencyRateData), typeof(OperationBalancingItemDetailDialog), new PropertyMetadata(null));

        public OperationBalancingItemDetailDialog(string workbookName, CurrencyRateData currencyRateData, OperationBalancingItem operationBalancingItem, WindowPosition windowPosition)
        {
            InitializeComponent();

            WindowPosition = windowPosition;
            DataContext = operationBalancingItem;
            CurrencyRateData = currencyRateData;
            // The "StrOfBalanceType" resource takes three arguments: the balancing type name, the
            // workbook name and TpDescription. If the resource is missing or is not a string, `as`
            // yields null and string.Format throws.
            gteOperationBalancingType.GridRecordValueText = string.Format(Resources["StrOfBalanceType"] as string, operationBalancingItem.OperationBalancingType.ToString(), workbookName, operationBalancingItem.TpDescription);
        }

        private void BwOperationBalancingItemDetail_ContentRendered(object sender, EventArgs e)
        {
            // Runs only after the content has rendered, so the layout exists when the saved
            // position is applied. Restore runs before adjust.
            this.RestorePositionAndSize(this.WindowPosition);
            this.AdjustPositionAndSize(this.WindowPosition);
        }

        private void BwOperationBalancingItemDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.Close();
        }

        private void GridControl_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs e)
        {
            // Rows that are not OperationBalancingDetailItem keep their default text.
            OperationBalancingDetailItem operationBalancingDetail = e.Row as OperationBalancingDetailItem;
            if (operationBalancingDetail == null)
                return;

            // For example, an AP row shows an empty AR cell, so its amount appears only under the
            // AP column.
            if (e.Column == gcARAmount)
                if (operationBalancingDetail.ArApType != ArApType.AR)
                    e.DisplayText = string.Empty;

            if (e.Column == gcAPAmount)
                if (operationBalancingDetail.ArApType != ArApType.AP)
                    e.DisplayText = string.Empty;
        }

        private void SbClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
