using Jaldevo.Tramper.Types;

public static class ApplyStateReader
{
    public static ApplyState bgrq(OptionSettings settings)
    {
        return settings.ApplyState;
    }

    public static ApplyState GetSettings(OptionSettings settings)
    {
        return settings.ApplyState;
    }
}
