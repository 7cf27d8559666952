/*
 * Selects the brokerage rate template for hire SOA grids, mapping CommissionRateType to the
 * UnitRate, PercentRate or Lumpsum template. Plain SoaBrokerage rows map directly, while for
 * HireSoaBrokerageViewItem rows the column name decides which rate type is read. For the amount
 * column, GetHireDataTemplate swaps the unit-rate template for InvalidHireUnitRate when the hire
 * in the view's data context has no time unit.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    /// <summary>租約 SOA 佣金樣板選擇器。</summary>
    public class HireSoaBrokerageRateTemplateSelector
        : DataTemplateSelector
    {
        /// <summary>取得/設定「单位」的資料樣版。</summary>
        public DataTemplate UnitRate { get; set; }

        /// <summary>取得/設定「无效」的資料樣版。</summary>
        public DataTemplate InvalidHireUnitRate { get; set; }

        /// <summary>取得/設定「百分位」的資料樣版。</summary>
        public DataTemplate PercentRate { get; set; }

        /// <summary>取得/設定「一次性」的資料樣版。</summary>
        public DataTemplate Lumpsum { get; set; }

        /// <summary>為指定的資料選擇樣版。</summary>
        /// <param name="item">傳回要選用之樣版傳回的資料。</param>
        /// <param name="container">參考的容器項目。</param>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData cellData)
            {
                if (cellData.Row is Types.Balancing.Soa.SoaBrokerage brokerage)
                {
                    return this.GetDataTemplate(brokerage.RateType);
                }
                else if (cellData.Row is HireSoaBrokerageViewItem soaBrokerage)
                {
                    // Columns are matched by Name, not FieldName, so the two view columns must
                    // carry these names (compared through EqualsIgnoreCase); any other column of
                    // this row type falls through to the base call.
                    if (cellData.Column.Name.EqualsIgnoreCase("BrokerageAmountView"))
                    {
                        // The amount column reads HireBrokerage's rate type, while the unit rate
                        // column below reads Brokerage's; these are separate properties of the
                        // same row.
                        return this.GetHireDataTemplate(cellData, soaBrokerage.HireBrokerage.RateType);
                    }

                    if (cellData.Column.Name.EqualsIgnoreCase("BrokerageUnitRateView"))
                    {
                        return this.GetDataTemplate(soaBrokerage.Brokerage.RateType);
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }

        private DataTemplate GetDataTemplate(CommissionRateType rateType)
        {
            switch (rateType)
            {
                case CommissionRateType.PercentRate:
                    return this.PercentRate;
                case CommissionRateType.UnitRate:
                    return this.UnitRate;
                case CommissionRateType.Lumpsum:
                    return this.Lumpsum;
                default:
                    // Unknown rate types throw rather than returning a template.
                    throw new CaseNotImplementedException(nameof(rateType), nameof(CommissionRateType), rateType);
            }
        }

        /// <summary>依據租約類型取得資料樣版。</summary>
        /// <param name="cellData">Grid 控件的資料。</param>
        /// <param name="rateType">要取得資料樣版的佣金費率類型。</param>
        private DataTemplate GetHireDataTemplate(EditGridCellData cellData, CommissionRateType rateType)
        {
            // Both conditions must hold: a UnitRate row whose view DataContext is not a
            // HireSoaItemVM gets the ordinary UnitRate template.
            if (rateType == CommissionRateType.UnitRate
                && cellData.View.DataContext is HireSoaItemVM soaItem)
            {
                // With TimeUnitType None, unit-rate rows show InvalidHireUnitRate; any other time
                // unit keeps UnitRate.
                if (soaItem.HireSoaObj.Hire.TimeUnitType == TimeCharterTimeUnitType.None)
                {
                    return this.InvalidHireUnitRate;
                }
            }

            return this.GetDataTemplate(rateType);
        }
    }
}
