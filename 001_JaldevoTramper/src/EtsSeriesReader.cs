using Jaldevo.Types;

public static class EtsSeriesReader
{
    public static bool baxi(Port port) => port.IsProhibited;
}
