namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// How a port's time is entered: as one total or split into working and idle days.
    /// </summary>
    public enum PortDetailMode
    {
        Total,
        Detail
    }
}
