using Jaldevo.Tramper.Types.Ets;
using Jaldevo.Tramper.Types;
using System;
using System.Linq;
using Jaldevo.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Types.Eu;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// EU ETS 포트 뷰 아이템
    /// EU ETS 포트 그리드 테이블에 바인딩 되는 한 개의 포트 아이템 (행)
    /// </summary>
    public abstract class EuEtsPortViewItem : ObservableData
    {
        private EuEtsPortItem euEtsPortItem;
        private EuEtsPortDetailItem euEtsPortDetailItem;
        private bool isFirstItem = false;
        private bool isLastItem = false;

        /// <summary>
        /// EU ETS 포트 아이템
        /// </summary>
        public EuEtsPortItem EuEtsPortItem
        { 
            get => euEtsPortItem;
            
            set => SetField(ref euEtsPortItem, value);
        }

        /// <summary>
        /// EU ETS 포트 상세 아이템
        /// </summary>
        public EuEtsPortDetailItem EuEtsPortDetailItem
        {
            get => euEtsPortDetailItem;

            set => SetField(ref euEtsPortDetailItem, value);
        }

        /// <summary>
        /// 첫 포트 여부
        /// </summary>
        public bool IsFirstItem
        {
            get => isFirstItem;
            set => SetField(ref isFirstItem, value);
        }

        /// <summary>
        /// 마지막 포트 여부
        /// </summary>
        public bool IsLastItem
        {
            get => isLastItem;
            set => SetField(ref isLastItem, value);
        }

        /// <summary>
        /// 적용 요율
        /// </summary>
        private string appliedRates = string.Empty;
        public string AppliedRates
        {
            get => appliedRates;
            set => SetField(ref appliedRates, value);
        }

        /// <summary>
        /// 적용 년도
        /// </summary>
        private string appliedYears = string.Empty;
        public string AppliedYears
        {
            get => appliedYears;
            set => SetField(ref appliedYears, value);
        }

        /// <summary>
        /// 복제
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Shallow copy first; the two EU ETS items are then cloned so edits on the copy leave
            // the original untouched, and both must be non-null.
            var clone = (EuEtsPortViewItem)MemberwiseClone();

            // EuEtsPortItem 복제
            clone.EuEtsPortItem = (EuEtsPortItem)euEtsPortItem.Clone();
            // EuEtsPortDetailItem 복제
            clone.EuEtsPortDetailItem = (EuEtsPortDetailItem)euEtsPortDetailItem.Clone();
            return clone;
        }

        /// <summary>
        /// 포트 테이블 적용 요율 프로퍼티 갱신
        /// </summary>
        public void UpdateAppliedRates()
        {
            // Distinct is taken only to decide between a single rate and a per-year listing.
            var updatedRates = this.EuEtsPortDetailItem.EuPortRateItems.Select(item => item.YearlyAllocationRate).Distinct().ToList();
            if (updatedRates.Any())
            {
                var euEtsPeriod = this.EuEtsPortDetailItem.PeriodType;
                // Only Voyage and EuSharing periods show rates; every other period clears the text
                // even when rates exist.
                if (euEtsPeriod != EuEtsPeriodType.Voyage && euEtsPeriod != EuEtsPeriodType.EuSharing)
                    AppliedRates = string.Empty;

                else if (updatedRates.Count <= 1)
                    AppliedRates = updatedRates.FirstOrDefault().ToString();

                else // 연도별 요율이 여러 개인 경우
                {
                    // Not de-duplicated, so each rate item gives its own entry, e.g.
                    // "2024:0.4/2025:0.7".
                    var annualAverageAllocationRates = this.EuEtsPortDetailItem.EuPortRateItems.Select(item => $"{item.Year}:{item.YearlyAllocationRate}");
                    AppliedRates = string.Join("/", annualAverageAllocationRates);
                }
            }

            else // 존재하는 요율이 없음.
            {
                AppliedRates = string.Empty;
            }
        }

        /// <summary>
        /// 포트 테이블 적용 년도 프로퍼티 갱신
        /// </summary>
        public void UpdateAppliedYears()
        {
            // 적용 요율 존재 여부
            bool isExistRate = this.EuEtsPortDetailItem.EuPortRateItems.Any();

            if (isExistRate)
            {
                var euEtsPeriod = this.EuEtsPortDetailItem.PeriodType;
                // Same period rule as the rates column, so both columns stay blank together.
                if (euEtsPeriod != EuEtsPeriodType.Voyage && euEtsPeriod != EuEtsPeriodType.EuSharing)
                {
                    AppliedYears = string.Empty;
                }

                else
                {
                    // Years map to EAC labels; years without a phase factor give empty labels,
                    // which are dropped, and identical labels collapse to one.
                    var updatedYears = this.EuEtsPortDetailItem.EuPortRateItems.Select(item => item.Year).Distinct().Select(year => GetEacByYear(year))
                    .Where(item => !String.IsNullOrWhiteSpace(item))
                    .Distinct();

                    // Each label begins with a space, so joined text reads like " [EAC X a/b]/
                    // [EAC X c/d]".
                    AppliedYears = string.Join("/", updatedYears);
                }
            }
            else
            {
                AppliedYears = string.Empty;
            }
        }

        /// <summary>
        /// 포트 연도 EAC 문자열 반환
        /// </summary>
        /// <param name="year"></param>
        internal static string GetEacByYear(int year)
        {
            // A year with no phase factor yields an empty string.
            var euEtsPhaseFactor = EuEtsPhaseFactor.GetPhaseFactorFromYear(year);

            if (euEtsPhaseFactor != null)
            {
                // 마지막 연도인 경우..
                if (EuEtsPhaseFactor.YearList.Last() <= year)
                    return $" [EAC X {euEtsPhaseFactor.PhaseOneFactor}/{euEtsPhaseFactor.PhaseTwoFactor}]";

                else if (EuEtsPhaseFactor.YearList.Last() > year)
                    return $" [EAC X {euEtsPhaseFactor.PhaseOneFactor}/{euEtsPhaseFactor.PhaseTwoFactor}]";
            }

            // 해당 사항 없음.
            return string.Empty;
        }

        /// <summary>
        /// 포트 아이템 존재 여부 반환
        /// </summary>
        public abstract bool IsExistPortItem();
    }
}
