namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Whether the time charter landscape report shows the out port rotation.
    /// </summary>
    public enum OutPortRotationVisibility
    {
        Visible,
        Hidden,
    }
}
