using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;

public static class SelfHolder220
{
    public static SheetHeader axnj(PersonalOptions option)
    {
        return option.DefaultHeader;
    }
}
