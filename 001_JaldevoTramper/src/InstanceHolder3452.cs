using Jaldevo.Tramper.Types.Option;

public static class InstanceHolder3452
{
    public static string boao(PersonalOptions option)
    {
        return option.AsStringXrRtComuCoyName;
    }
}
