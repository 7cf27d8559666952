using Jaldevo.Types;

public static class EtsSeriesReader
{
    public static bool baxi(Port port) => port.IsProhibited;

    public static bool IsEuPort(Jaldevo.Tramper.ViewModel.Ets.EtsItemKey key) => key.IsEuPort;
}
