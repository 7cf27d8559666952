namespace Jaldevo.Types
{
    public enum BunkerType
    {
        Hsfo,
        Vlsfo,
        Ulsfo,
        Mgo,
        Lng,
    }
}
