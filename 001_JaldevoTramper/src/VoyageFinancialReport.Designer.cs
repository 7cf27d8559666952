using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Operation;

public partial class VoyageFinancialReport : XtraReport, Jaldevo.App.Report.IReport
{
    private void HandleRowBeforePrint(object sender, CancelEventArgs e) {
        XRTableCell cell = sender as XRTableCell;
        if (cell == null) {
            return;
        }
        XRTableRow row = cell.Row;
        VoyageVM firstVoyage = afnt.First();
        VoyageVM lastVoyage = afnt.Last();
        double firstValue = GetData(firstVoyage, row);
        double lastValue = GetData(lastVoyage, row);
        if (Math.Abs(firstValue) < ConstantProvider.ScaledValueProvider(473)) {
            return;
        }
        double change = (lastValue - firstValue) / Math.Abs(firstValue);
        cell.Text = string.Format(Convert.ToString(amountFormatParameter.Value), change * ConstantProvider.ScaledValueProvider(3)) + StringTable2.StringResolver(21623);
        cell.Tag = cell.Text;
    }

    private double GetData(VoyageVM voyage, XRTableRow row) {
        double value = 0;
        if (row == headerRow) {
            value = voyage.Voyage.Estimate.Result.Statistics.Duration;
        } else if (row == cargoRow) {
            value = voyage.Voyage.Estimate.Result.Statistics.CargoQuantity;
        } else if (row == bunkerRow) {
            value = voyage.Voyage.Estimate.Result.Statistics.BunkerQuantity;
        } else if (row == freightRow) {
            double? total = voyage.Voyage.Estimate.LoadPorts.Sum(MetricSelectors.VoyageValueSelectors.ComputePortValue1);
            double amount = total.GetValueOrDefault();
            value = voyage.Voyage.Estimate.Result.Statistics.LoadQuantity != 0
                ? amount / (voyage.Voyage.Estimate.Result.Statistics.LoadQuantity * ConstantProvider.ScaledValueProvider(11))
                : 0;
        } else if (row == demurrageRow) {
            double? total = voyage.Voyage.Estimate.DischargePorts.Sum(MetricSelectors.VoyageValueSelectors.ComputePortValue2);
            double amount = total.GetValueOrDefault();
            value = voyage.Voyage.Estimate.Result.Statistics.DischargeQuantity != 0
                ? amount / (voyage.Voyage.Estimate.Result.Statistics.DischargeQuantity * ConstantProvider.ScaledValueProvider(11))
                : 0;
        } else if (row == commissionRow) {
            value = voyage.Voyage.Settlement.Summary.Commission;
        } else if (row == addressCommissionRow) {
            value = voyage.Voyage.Settlement.Summary.AddressCommission;
        } else if (row == aggo) {
            value = voyage.Voyage.Estimate.Result.Brokerage;
        } else if (row == netCommissionRow) {
            value = voyage.Voyage.Settlement.Summary.Commission
                - voyage.Voyage.Settlement.Summary.AddressCommission
                - voyage.Voyage.Estimate.Result.Brokerage;
        } else if (row == agai) {
            value = voyage.Voyage.Settlement.Summary.Revenue;
        } else if (row == hireRow) {
            value = voyage.Voyage.Settlement.Summary.Hire + voyage.Voyage.Expenses.HireAdjustment.GetValueOrDefault();
        } else if (row == agaz) {
            value = voyage.Voyage.Expenses.BallastBonus.GetValueOrDefault() + voyage.Voyage.Expenses.Repositioning.GetValueOrDefault();
        } else if (row == deductionRow) {
            value = voyage.Voyage.Expenses.Deduction.GetValueOrDefault();
        } else if (row == agbr) {
            value = voyage.Voyage.Expenses.OffHire.GetValueOrDefault();
        } else if (row == agca) {
            value = voyage.Voyage.Expenses.Claims.GetValueOrDefault();
        } else if (row == tableBodyTableRow21) {
            value = voyage.Voyage.Expenses.Taxes.GetValueOrDefault();
        } else if (row == agcs) {
            value = voyage.Voyage.Estimate.Result.PortCost;
        } else if (row == agencyRow) {
            value = voyage.Voyage.Expenses.Agency.GetValueOrDefault();
        } else if (row == brokerRow) {
            value = voyage.Voyage.Expenses.Broker.GetValueOrDefault();
        } else if (row == insuranceRow) {
            value = voyage.Voyage.Expenses.Insurance.GetValueOrDefault();
        } else if (row == agec) {
            value = voyage.Voyage.Settlement.Summary.Revenue
                - voyage.Voyage.Settlement.Summary.Hire
                - voyage.Voyage.Expenses.HireAdjustment.GetValueOrDefault()
                - voyage.Voyage.Expenses.BallastBonus.GetValueOrDefault()
                - voyage.Voyage.Expenses.Repositioning.GetValueOrDefault()
                - voyage.Voyage.Expenses.Deduction.GetValueOrDefault()
                - voyage.Voyage.Expenses.OffHire.GetValueOrDefault()
                - voyage.Voyage.Expenses.Claims.GetValueOrDefault()
                - voyage.Voyage.Expenses.Taxes.GetValueOrDefault()
                - voyage.Voyage.Estimate.Result.PortCost
                - voyage.Voyage.Expenses.Agency.GetValueOrDefault()
                - voyage.Voyage.Expenses.Broker.GetValueOrDefault()
                - voyage.Voyage.Expenses.Insurance.GetValueOrDefault();
        } else if (row == otherRow) {
            value = voyage.Voyage.Settlement.Summary.Other;
        } else if (row == aggd) {
            value = voyage.Voyage.Settlement.Summary.Balance;
        }
        return value;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
