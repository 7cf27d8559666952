/*
 * Picks the rate-cell template for brokerage, reservation and freight rows of a freight SOA grid
 * by mapping each row's CommissionRateType onto the PercentRate, UnitRate or Lumpsum template.
 * SelectTemplate only works out which rate type applies, and GetDataTemplate turns that type into
 * a template.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    /// <summary>貨運 SOA 佣金樣板選擇器。</summary>
    public class FreightSoaRateTemplateSelector
        : DataTemplateSelector
    {
        /// <summary>取得/設定「百分位」的資料樣版。</summary>
        public DataTemplate PercentRate { get; set; }

        /// <summary>取得/設定「单位」的資料樣版。</summary>
        public DataTemplate UnitRate { get; set; }

        /// <summary>取得/設定「一次性」的資料樣版。</summary>
        public DataTemplate Lumpsum { get; set; }

        /// <summary>為指定的資料選擇樣版。</summary>
        /// <param name="item">傳回要選用之樣版傳回的資料。</param>
        /// <param name="container">參考的容器項目。</param>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData cellData)
            {
                if (cellData.Row is SoaBrokerage soaBrokerage)
                {
                    return this.GetDataTemplate(soaBrokerage.RateType);
                }
                else if (cellData.Row is FreightSoaReservation reservation)
                {
                    return this.GetDataTemplate(reservation.RateType);
                }
                else if (cellData.Row is FreightSoaFreight freight)
                {
                    // Freight rows are not judged by a rate type of their own here; the template
                    // follows the RateType of the row's Owner.
                    return this.GetDataTemplate(freight.Owner.RateType);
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
                    // Any other enum value, for example a further member of CommissionRateType,
                    // throws instead of falling back to a default template, so each new rate type
                    // needs a case here.
                    throw new CaseNotImplementedException(nameof(rateType), nameof(CommissionRateType), rateType);
            }
        }
    }
}
