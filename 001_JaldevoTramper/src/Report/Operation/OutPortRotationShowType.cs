namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Whether the time charter portrait report shows the out port rotation.
    /// </summary>
    public enum OutPortRotationShowType
    {
        Show,
        Hide,
    }
}
