using Jaldevo.Tramper.Types.Contract;

public static class lks
{
    public static string bqqz(VoyageCharterContract value)
    {
        return value.Title;
    }
}
