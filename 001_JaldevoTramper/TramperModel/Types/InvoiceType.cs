namespace Jaldevo.Tramper.Types
{
    public enum InvoiceType
    {
        Invoice,
        Proforma,
        Charge,
        CreditNote,
        DebitNote,
        BalanceAdjust,
        FleetPenalty,
        FreeServicesDoc,
    }
}
