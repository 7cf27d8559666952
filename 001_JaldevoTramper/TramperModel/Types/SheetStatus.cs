namespace Jaldevo.Tramper.Types
{
    public enum SheetStatus : long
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
        EMPTY,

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

        // What the laytime check finds missing; past the int bits, so the enum is a long.
        CARGO_LINE_MISSING = 1L << 30,
        CARGO_QUANTITY_MISSING = 1L << 31,
        PORT_ROTATION_MISSING = 1L << 32,
        TIME_LOST_SUMMARY_MISSING = 1L << 33,
        TIME_LOST_ZERO = 1L << 34,
        STATEMENT_TIME_MISSING = 1L << 35,
        TRANSIT_TIME_MISSING = 1L << 36,
        DEMURRAGE_RATE_MISSING = 1L << 37,
        UNKNOWN_BASIS = 1L << 38,
        REVERSE_BASIS_END_DATE = 1L << 39,
    }
}
