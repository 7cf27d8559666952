namespace Jaldevo.Types
{
    public enum BunkerType
    {
        Hsfo,
        Vlsfo,
        Ulsfo,
        Mgo,
        Lng,
        HSFO = Hsfo,
        VLSFO = Vlsfo,
        MGO = Mgo,
        LNG = Lng,
    }
}
