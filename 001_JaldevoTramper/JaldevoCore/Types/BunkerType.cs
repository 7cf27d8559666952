namespace Jaldevo.Types
{
    /// <summary>
    /// A kind of bunker fuel.
    /// </summary>
    public enum BunkerType
    {
        VLSFO,
        MGO,
        LNG,
        HSFO,
        Hsfo = HSFO,
        Vlsfo = VLSFO,
        Ulsfo,
        Mgo = MGO,
        Lng = LNG,

        // The bunker types by their ids, as the report cells name them ("TotalBunker_3" is id 3).
        Bunker = 0,
        Bunker_1 = 1,
        Bunker_2 = 2,
        Bunker_3 = 3,
        Bunker_5 = 5,
    }
}
