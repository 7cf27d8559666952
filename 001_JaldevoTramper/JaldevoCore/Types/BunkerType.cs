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
    }
}
