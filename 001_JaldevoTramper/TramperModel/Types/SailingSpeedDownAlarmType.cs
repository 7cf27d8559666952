namespace Jaldevo.Tramper.Types
{
    public enum SailingSpeedDownAlarmType
    {
        Basic,
        RatioBased,
    }
}
