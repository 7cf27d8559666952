namespace Jaldevo.Tramper.Types
{
    public enum InvoiceType
    {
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
