/*
 * Window extension methods that run the card check behind a waiting indicator and report problems
 * in detail-list dialogs. Each failure becomes a row pairing an indicator label with its message.
 * CheckMamdCards returns null after showing an error when nothing can be used, so callers must
 * check for null before using the list.
 */
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModelHandler;
using System.Collections.Generic;
using System.Linq;
using System.Windows;


namespace Jaldevo.Tramper.Windows.Estimation
{
    public static class MamdWindowExtensions
    {
        public static IReadOnlyList<MamdCardCheckResult> CheckMamdCards(this Window owner, MamdData mamd)
        {
            // ShowWaiting runs the check and hands back its result list.
            var cardResultList = owner.ShowWaiting(() => mamd.CheckMamdCards());

            // An empty list means no card produced a result at all. That case gets a plain error
            // instead of a failure table.
            if (cardResultList.Count == 0)
            {
                owner.ShowError("캐시를 읽을 수 없습니다.");
                return null;
            }

            // The failure dialog appears only when every card failed. If at least one card
            // succeeded, the whole list is returned, failed entries included.
            if (!cardResultList.Any(c => c.IsSuccess))
            {
                owner.ShowCardFailure(cardResultList.Select(cardResult => cardResult.Failure).ToList(), mamd.Voyage[0]);
                return null;
            }

            return cardResultList;
        }

        /// <summary>
        /// 한 보이지 상의 카드 실행 중 에러가 발생했을 때 실패 내역을 표시한다.
        /// 가장 적게 완료된 card 의 실패 내역을 표시한다.
        /// </summary>
        public static void ShowCardFailure(this Window owner, IReadOnlyList<MamdFailure> failureList, IReadOnlyList<MamdCardCheckResult> cardResultList)
        {
            // This needs at least one successful result whose FailedCheckList is not empty.
            // Otherwise First or Last throws InvalidOperationException.
            var namedCard = cardResultList.First(cardResult => cardResult.IsSuccess).FailedCheckList.Last();
            owner.ShowCardFailure(failureList, namedCard);
        }

        private static void ShowCardFailure(this Window owner, IReadOnlyList<MamdFailure> failureList, MamdCard namedCard)
        {
            // The column header depends only on whether the card is a MamdTonnageCard. Every other
            // card type gets the second label.
            var displayName = namedCard is MamdTonnageCard ? "톤*마일수 시트" : "운임 시트";

            owner.ShowDetailList(displayName, "실행에 실패하였습니다", ConvertFailureDetails(failureList), "체크 실패가 발견되었습니다.", MessageDialogType.Information, 112);
        }

        public static void ShowFailureDetail(this Window owner, string nameColumnHeader, IReadOnlyList<MamdFailure> failureList, string keyMessage)
        {
            var itemDataList = ConvertFailureDetails(failureList);

            owner.ShowDetailList(nameColumnHeader, "지표 또는 메세지", itemDataList, keyMessage, MessageDialogType.Error);
        }

        private static List<(string, string)> ConvertFailureDetails(IReadOnlyList<MamdFailure> failureList)
        {
            return failureList.Select(failure =>
                (IndicatorFailureString(failure), failure.Message)
            ).ToList();
        }

        /// <summary>
        /// IndicatorFailure's text is used when it is present. Otherwise Name and IndicatorName are
        /// joined with no separator, so "A" and "B" give "AB", and a null part adds nothing.
        /// </summary>
        private static string IndicatorFailureString(MamdFailure failure)
        {
            return failure.IndicatorFailure != null
                ? failure.IndicatorFailure.ToString()
                : failure.Name + failure.IndicatorName;
        }
    }
}
