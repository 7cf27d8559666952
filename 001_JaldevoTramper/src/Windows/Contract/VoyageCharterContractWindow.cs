/*
 * Handles the installment grid's cell text and the buttons that pick employment contracts for the
 * contract header or for one installment. Both click handlers read a chartering workbook id and
 * open the same modal list through ShowEmploymentContractsDialog. They then replace the target's
 * Employments with that dialog's Contracts collection, and do nothing when there is no workbook
 * id.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Controls.Types.VesselCategory;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Portfolio.Position.Calculation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// VoyageCharterContractWindow.xaml interaction logic
    /// </summary>
    public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, ICurrencyRateGetter
    {
        private void GInstallment_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var installment = e.Row as ContractInstallmentItem;
            var employments = e.Value as IEnumerable<ContractInfo>;

            // Any cell whose value is a ContractInfo sequence is rendered as text, whatever its
            // column, and this check runs before the nomination-column case.
            if (employments != null)
            {
                e.DisplayText = employments.ToDisplayText();
            }
            else if (e.Column == gcInstallmentNominationFrom || e.Column == gcInstallmentNominationTo)
            {
                // Nomination cells that hold a value keep the grid's default text; only empty ones
                // are rewritten.
                if (installment != null && e.Value == null)
                {
                    var workbookId = installment.CharteringWorkbookId.Value.Value;

                    if (workbookId.HasValue)
                    {
                        // With a workbook id, an empty nomination shows a date placeholder in
                        // compact display or the grid's NullText otherwise; without one the cell
                        // stays blank.
                        e.DisplayText = (Contract.BusinessContext.Settings.Display.IsCompact ? DateTimeRenderHelper.DateWithoutTime : GInstallment.NullText);
                    }
                    else
                    {
                        e.DisplayText = String.Empty;
                    }
                }
            }
        }

        private void BtnEmploymentContracts_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var workbookId = Contract.Header.CharteringWorkbookId.Value.Value;
            if (workbookId.HasValue)
            {
                Contract.Header.Employments = ShowEmploymentContractsDialog(workbookId.Value);
            }
        }

        private void InstallmentContracts_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var sendingButton = sender as Button;
            // Walks from the clicked editor button up to its grid row; a break anywhere in the
            // chain leaves workbookId null, so the click does nothing.
            var buttonInfo = sendingButton?.DataContext as DevExpress.Xpf.Editors.ButtonInfo;
            var gridCellData = buttonInfo?.DataContext as EditGridCellData;
            var installment = gridCellData?.Row as ContractInstallmentItem;
            var workbookId = installment?.CharteringWorkbookId.Value.Value;

            if (workbookId.HasValue)
            {
                installment.Employments = ShowEmploymentContractsDialog(workbookId.Value);
            }
        }

        private ObservableCollection<ContractInfo> ShowEmploymentContractsDialog(int workbookId)
        {
            var _EmploymentList = new EmploymentContractListWindow(this.CreateDialog(WindowStartupLocation.CenterOwner), Contract.BusinessContext, workbookId);

            // ShowDialog blocks until the list window closes, so Contracts is read only after the
            // user has finished.
            _EmploymentList.ShowDialog();

            return _EmploymentList.Contracts;
        }
    }
}
