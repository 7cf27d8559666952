/*
 * Builds one display row of a vessel's EU workbook report, from either an EU ETS or a FuelEU
 * workbook item, for one bunker given as a key/value pair. When isFirstRow is set, the row also
 * carries workbook-level data: the name, local and base cost, and for FuelEU the GHG intensity and
 * compliance balance. On other rows those stay null, so only the first row of each workbook group
 * shows them. Every property setter goes through the inherited SetField.
 */
using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types.Fuel;
using Jaldevo.Types;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Report.Vessel
{
    public class VesselEuWorkbookReportViewItem : ObservableData
    {
        private string _workbookName;

        public string WorkbookName
        {
            get => _workbookName;
            set => SetField(ref _workbookName, value);
        }

        private string _bunkerName;

        public string BunkerName
        {
            get => _bunkerName;
            set => SetField(ref _bunkerName, value);
        }

        private double? _consumption;

        public double? Consumption
        {
            get => _consumption;
            set => SetField(ref _consumption, value);
        }

        private double? _actualGhgIntensity;

        public double? ActualGhgIntensity
        {
            get => _actualGhgIntensity;
            set => SetField(ref _actualGhgIntensity, value);
        }

        private double? _complianceBalance;

        public double? ComplianceBalance
        {
            get => _complianceBalance;
            set => SetField(ref _complianceBalance, value);
        }

        private double? _localAmount;

        public double? LocalAmount
        {
            get => _localAmount;
            set => SetField(ref _localAmount, value);
        }

        private double? _amount;

        public double? Amount
        {
            get => _amount;
            set => SetField(ref _amount, value);
        }

        /// <summary>
        /// ETS rows never set ActualGhgIntensity or ComplianceBalance, so those columns stay null
        /// for ETS workbooks even on the first row.
        /// </summary>
        public VesselEuWorkbookReportViewItem(VesselEuEtsWorkbookItem item, KeyValuePair<string, string> bunkerName, bool isFirstRow)
        {
            if (isFirstRow)
            {
                WorkbookName = item.EuEtsWorkbookItem.Name;
                LocalAmount = item.Cost.LocalAmount;
                Amount = item.Cost.Amount;
            }

            // The pair's Key is the shown bunker label, while its Value is what ParseTo receives
            // to pick the matching bunker.
            BunkerName = bunkerName.Key;

            var bunker = item.EuEtsBunkers.ParseTo(bunkerName.Value);

            // When ParseTo yields null, Consumption stays null rather than zero, so the cell shows
            // as empty.
            Consumption = bunker != null ? bunker.Consumption : default(double?);
        }

        /// <summary>
        /// Same row layout as the ETS constructor, but it reads the FuelEU bunkers.
        /// </summary>
        public VesselEuWorkbookReportViewItem(VesselFuelEuWorkbookItem item, KeyValuePair<string, string> bunkerName, bool isFirstRow)
        {
            if (isFirstRow)
            {
                WorkbookName = item.FuelEuWorkbookItem.Name;
                ActualGhgIntensity = item.ActualGhgIntensity;
                ComplianceBalance = item.ComplianceBalance;
                LocalAmount = item.Cost.LocalAmount;
                Amount = item.Cost.Amount;
            }

            BunkerName = bunkerName.Key;

            var bunker = item.FuelEuBunkers.ParseTo(bunkerName.Value);

            Consumption = bunker != null ? bunker.Consumption : default(double?);
        }
    }
}
