namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// How a window closes: as usual, or without asking anything (its item is gone).
    /// </summary>
    public enum ClosingBehaviourEnum
    {
        Default,
        GetRidOf,
    }
}
