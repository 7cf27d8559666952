using Jaldevo.Tramper.Types.Option;

public static class InstanceHolder3462
{
    public static string boaq(PersonalOptions option)
    {
        return option.AsStringXrRtComuVslName;
    }
}
