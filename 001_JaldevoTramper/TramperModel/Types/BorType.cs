namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How the bunkers on redelivery of a time charter are reckoned: as found on the ship, or as the contract fixes them.
    /// </summary>
    public enum BorType
    {
        Ship,
        Contract,
    }
}
