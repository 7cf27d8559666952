/*
 * Caption properties for common buttons and for cargo relet analysis headings and labels. Because
 * each value comes from nameof, renaming a property also changes the text that is shown.
 */
namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// The program's captions. No caption table is loaded here, so each caption is its name.
    /// </summary>
    public static class TramperRes
    {
        public static string Cancel => nameof(Cancel);

        public static string EstApply => nameof(EstApply);

        /// <summary>
        /// The relet analysis captions share one prefix and split by kind: one caption, six column
        /// heads and two labels.
        /// </summary>
        public static string EstCargoReletAnalysisCaptionBreakEvenPoint => nameof(EstCargoReletAnalysisCaptionBreakEvenPoint);

        public static string EstCargoReletAnalysisColumnHeadFreight => nameof(EstCargoReletAnalysisColumnHeadFreight);

        public static string EstCargoReletAnalysisColumnNetOperationExpense => nameof(EstCargoReletAnalysisColumnNetOperationExpense);

        public static string EstCargoReletAnalysisColumnProfitLoss => nameof(EstCargoReletAnalysisColumnProfitLoss);

        public static string EstCargoReletAnalysisColumnQuantity => nameof(EstCargoReletAnalysisColumnQuantity);

        public static string EstCargoReletAnalysisColumnSubFreight => nameof(EstCargoReletAnalysisColumnSubFreight);

        public static string EstCargoReletAnalysisColumnTotalFreight => nameof(EstCargoReletAnalysisColumnTotalFreight);

        public static string EstCargoReletAnalysisLabelInterval => nameof(EstCargoReletAnalysisLabelInterval);

        public static string EstCargoReletAnalysisLabelQuantity => nameof(EstCargoReletAnalysisLabelQuantity);

        public static string Print => nameof(Print);
    }
}
