namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The keys of the messages the hire statement detail control shows; each key is its own name.
    /// </summary>
    public static class MessageBoxConst
    {
        public const string Hire_Soa_PeriodFrom_NotEditMessage = nameof(Hire_Soa_PeriodFrom_NotEditMessage);

        public const string Hire_Soa_HasOwnerExpense_PeriodFromChangeMessage = nameof(Hire_Soa_HasOwnerExpense_PeriodFromChangeMessage);

        public const string Hire_Soa_NoSelectedWorkbookMessage = nameof(Hire_Soa_NoSelectedWorkbookMessage);

        public const string Hire_Soa_NoCheckedWorkbookMessage = nameof(Hire_Soa_NoCheckedWorkbookMessage);

        public const string Hire_Soa_OwnerExpenseWorkbookNotInInvoiceMessage = nameof(Hire_Soa_OwnerExpenseWorkbookNotInInvoiceMessage);
    }
}
