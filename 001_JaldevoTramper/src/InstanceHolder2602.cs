using Jaldevo.Tramper.Types;

public static class InstanceHolder2602
{
    /// <summary>
    /// The rate the reports convert amounts at.
    /// </summary>
    public static double? bntw(ApplyState state)
    {
        return state.ExchangeRate;
    }

    public static double? GetCurrency(ApplyState state) => bntw(state);
}
