using Jaldevo.Tramper.Types.Option;

public static class InstanceHolder3482
{
    public static string boau(PersonalOptions option)
    {
        return option.AsStringXrRtComuStwName;
    }
}
