/// <summary>
/// The parts of a laytime kept in days, by the names the laytime report uses.
/// </summary>
public static class LaytimeHelper
{
    public static int GetDays(double days, bool rounded) => LaytimeValueHelper.ToDays(days, rounded);

    public static int GetHours(double days, bool rounded) => LaytimeValueHelper.ToHours(days, rounded);

    public static int GetMinutes(double days, bool rounded) => LaytimeValueHelper.ToMinutes(days, rounded);
}
