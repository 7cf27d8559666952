using Jaldevo.Tramper.Types.Option;

public static class InstanceHolder3472
{
    public static string boas(PersonalOptions option)
    {
        return option.AsStringXrRtComuOfuName;
    }
}
