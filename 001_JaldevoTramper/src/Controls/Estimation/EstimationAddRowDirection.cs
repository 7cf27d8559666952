namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The way the focus moves from one section of a sheet to the next.
    /// </summary>
    public enum EstimationAddRowDirection
    {
        Down,
        Up,
    }
}
