namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What a sailing speed drop is measured against.
    /// </summary>
    public enum SailingSpeedDownAlarmType
    {
        Basic,
        RatioBased,
    }
}
