/*
 * Builds display strings for the hire terms on the claim report, using report fields such as
 * sheetCurrencyRateData and decimalPlace for currency formatting. The WorldScale and percent
 * helpers format only the first matching hire and add a slash plus the localized "other" text when
 * more than one hire matches. With no match they return an empty string. The flat-rate helper
 * picks either a per-tonne rate or a yearly rate from the sheet.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Collection;
using Jaldevo.App.Data.Bind;
using Jaldevo.App.Data.Help;
using Jaldevo.App.Data.Query;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Controls.Converter;
using Jaldevo.Tramper.Service.Model;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Converter;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Language;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class ClaimReport : XtraReport, IReport
    {
        private string GetTypeText(IReadOnlyList<Hire> hires)
        {
            string sResult = String.Empty;
            string sCurrency;
            IReadOnlyList<Hire> tHires = hires;
            // Only WorldScale01 hires count, and the list keeps each one's rate currency data in
            // the order of the input.
            List<CurrencyData> tList = (from item in tHires where item.HireType == EnumCommonList.HireType01.WorldScale01 select item.WSrateType).ToList();

            if (tList.Count > 0)
            {
                sCurrency = this.CurrencyStr(tList.First(), sheetCurrencyRateData, decimalPlace, returnComma: false, isLocal: true);

                sResult = $"{Constant.EnumCommonGroup01.Defined(sCurrency, Constant.EnumLanguageFormPerformance.WS, LanguageType.Resource)} Tons";
            }

            // For example, three WorldScale hires give the first hire's text followed by "/" and
            // the "other" text, so the later rates are not shown.
            if (tList.Count > 1)
            {
                sResult += $"/{Constant.EnumLanguageView.Other(LanguageType.Resource)}";
            }
            return sResult;
        }

        private string GetPercent(IReadOnlyList<Hire> hires)
        {
            string sResult = String.Empty;
            IReadOnlyList<Hire> wSpercent = hires;
            List<double> tList = (from item in wSpercent where item.WSpercent.HasValue select item.WSpercent.GetValueOrDefault()).ToList();

            if (tList.Count() > 0)
            {
                // The percent parameter supplies the number of decimals used to format the first
                // value.
                sResult = this.ToDecimalStr(this.ToDouble(pDecimalPercent.Value), tList.First());
            }

            if (tList.Count() > 1)
            {
                sResult += $"/{Constant.EnumLanguageView.Other(LanguageType.Resource)}";
            }

            return sResult;
        }

        private string GetFlat(Cev2 sheetCev)
        {
            string sResult;

            // Start-on-date sheets show the per-tonne rate and return here; otherwise the yearly
            // rate is used.
            if (sheetCev.StartOnDate)
                return CurrencyStr(sheetCev.FLTrate, sheetCurrencyRateData, decimalPlace, returnComma: false, isLocal: true) + "/mt";

            sResult = CurrencyStr(sheetCev.FltrateYear, sheetCurrencyRateData, decimalPlace, returnComma: false, isLocal: true);

            string sCal = Constant.GLOBAL.CALENDAR_YEAR(sheetCev.EuEtsYear);
            // The year suffix is added only when a calendar text exists for the sheet's year.
            if (sCal != null)
                sResult += $" / {sCal}";
            return sResult;
        }
    }
}
