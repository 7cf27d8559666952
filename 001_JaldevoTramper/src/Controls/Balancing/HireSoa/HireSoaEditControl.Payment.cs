/*
 * Handles edits in the payment grid by passing them to the view model, which either updates the
 * edited payment's amount or refreshes the payments.
 */
using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Common.Utilities;
using Jaldevo.Tramper.Enums.Balancing;
using Jaldevo.Tramper.Enums.Common;
using Jaldevo.Tramper.Utilities;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Model.Balancing;
using Jaldevo.Tramper.Model.Base;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    /// <summary>
    /// Interaction logic for HireSoaEditControl.xaml
    /// </summary>
    public partial class HireSoaEditControl : UserControl
    {
        #region Method

        private void TvPayment_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The row handle is a grid position and need not match the index in the bound list, so
            // it is converted first.
            var listIndex = gcPayment.GetListIndexByRowHandle(e.RowHandle);
            // Only amount edits pass the new value, and a value that is not a double arrives as
            // null; any other column's edit just refreshes the payments.
            if (e.Column == this.gcPaymentAmount)
                ViewModel.UpdatePaymentAmount(listIndex, e.Value as double?);
            else
                ViewModel.RefreshPayments();
        }
        #endregion
    }
}
