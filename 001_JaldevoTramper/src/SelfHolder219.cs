using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;

public static class SelfHolder219
{
    /// <summary>
    /// The personal options of the option settings.
    /// </summary>
    public static PersonalOptions axnh(OptionSettings settings) => settings.PersonalOptions;
}
