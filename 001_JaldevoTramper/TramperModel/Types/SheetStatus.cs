namespace Jaldevo.Tramper.Types
{
    public enum SheetStatus
    {
        NONE,
        DRAFT,
        Input,
        Private,
        Negotiating,
        Estimated,
        Fixed,
        Closed,
        SettlementCompleted,
        EstimationError,
        AttachmentError,

        // What a sheet check finds missing or set: one bit each, so that a status can hold several.
        VOYAGEUNIT = 1 << 8,
        CALCINFO = 1 << 9,
        CHARTERAGECOST = 1 << 10,
        FREIGHTINFO = 1 << 11,
        BALLASTBONUS = 1 << 12,
        DEMDES = 1 << 13,
        PROVISIONADVANCED = 1 << 14,
        COMMISSIONDISCOUNT = 1 << 15,
        CARGOCOST = 1 << 16,
        BASICPORTCOST = 1 << 17,
        OWNERSEXTRACOST = 1 << 18,
        FREIGHTCALCCARGOINFO = 1 << 19,
        ETC = 1 << 20,
        BESTBERTH = 1 << 21,
        BUNKERITEM = 1 << 22,
        CARGOPLANNER = 1 << 23,
        CARGOUNIT = 1 << 24,
        FREIGHTCALCOMPLETED = 1 << 25,
        ITEM_EXISTS = 1 << 26,
        LOADABLEQUANTITY = 1 << 27,
        PORTCOST = 1 << 28,
        ROUTE = 1 << 29,
    }
}
