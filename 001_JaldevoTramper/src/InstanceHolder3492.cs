using Jaldevo.Tramper.Types;

public static class InstanceHolder3492
{
    public static string boaw(SheetHeader header)
    {
        return header.LsTitle;
    }
}
