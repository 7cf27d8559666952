using System;
using System.Linq;

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using Jaldevo.App.Report;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// 화물 재용선 전표 기본 Report Item
    /// </summary>
    public partial class CargoReletSheetLandscapeReport : DevExpress.XtraReports.UI.XtraReport, IReport
    {
        #region 화물 재용선
        #region 하역 항목
        /// <summary>
        /// 하역 항목 - 지불금액 합계 Get
        /// </summary>
        /// <param name="ports">하역항 데이터 목록</param>
        /// <param name="isExtraHandle">추가 하역료 여부</param>
        /// <returns>지불금액 합계</returns>
        public decimal GetLifteHandleChargeSum(CargoReletPortItem[] ports, bool isExtraHandle)
        {
            // Only ports whose flag matches are summed, so no matching or empty ports gives 0.
            return ports.Where(t => t.IsExtraHandle == isExtraHandle).Sum(t => t.LifteHandleCharge.TotDBAmt);
        }
        #endregion


        #region 기타 항목
        /// <summary>
        /// 1 Page 일때만 출력할 항목
        /// </summary>
        /// <param name="item">항목</param>
        /// <param name="itemIndex">항목 Index</param>
        public bool IsVisableItemIn1Page(OtherItem item, int itemIndex)
        {
            // An item equal to its type's default never prints; otherwise IntVal must be 1 and the
            // index 5 or below.
            return (!Equals(item, default(OtherItem)) && item.IntVal == 1 && itemIndex <= 5);
        }
        /// <summary>
        /// 2 Page 일때만 출력할 항목
        /// </summary>
        /// <param name="item">항목</param>
        /// <param name="itemIndex">항목 Index</param>
        public bool IsVisableItemIn2Page(OtherItem item, int itemIndex)
        {
            // Only the index decides here, so rows above 5 go to page 2 whatever their IntVal,
            // using the same cut at 5 as page 1.
            return itemIndex > 5;
        }

        /// <summary>
        /// 지불결제명세 합계 최초 통화코드
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyData GetOtherSumFirstCurrCd(OtherItem item)
        {
            // Gives the default value when the item has no currencies.
            return item.GetCurrencys().FirstOrDefault();
        }
        #endregion
        #endregion
    }
}
