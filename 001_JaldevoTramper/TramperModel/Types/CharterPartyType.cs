namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The party or charter a claim or contract belongs to.
    /// </summary>
    public enum CharterPartyType
    {
        Head,
        Sub,
        TimeCharter,
        VoyageCharter,
        Actual,
        TimeCharterIn,
        TimeCharterOut,
        HeadCp,
        租入,
        租出,
        Owner,
        SubCharterer,
        TcIn,
        TcOut,
        SubCp,
        HeadOwner,
        Own,
        BareBoat,
        Charterer,
        AfraMaxSpotChange,
        Cp,
        TCP,
        TCTO,
        ToOwner,
        ToCharterer,
        HireIn = 租入,
        HireOut = 租出,
    }
}
