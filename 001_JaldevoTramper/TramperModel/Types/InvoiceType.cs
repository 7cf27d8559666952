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
        None,
        Settlement,
        PaymentGuarantee,
        CustomerDelivery,
        ThirdPartyShipment,
        TruckTax,
        Time,
        OtherIncome,
        Discount,
        SoldScrap,
        TollFee,
    }
}
