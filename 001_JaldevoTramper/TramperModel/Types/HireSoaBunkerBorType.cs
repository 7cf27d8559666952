namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How the bunkers on redelivery of a hire statement are taken.
    /// </summary>
    public enum HireSoaBunkerBorType
    {
    }
}
