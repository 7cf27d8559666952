/*
 * Lists the laytime term kinds, from main terms to delays and free time.
 */
namespace Jaldevo.Tramper.Types
{
    public enum LaytimeTermType
    {
        Main,
        Lightering,
        Deviation,
        Other,
        BunkerDelay,
        TugDelay,
        FreeDays,
        FreeHours,
        SundaysOnly,
        Weather,
        LaytimeIncludingWeekend,
    }
}
