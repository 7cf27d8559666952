namespace Jaldevo.Types
{
    public enum AntiPiracyTypes
    {
        None,
        Common,
    }
}
