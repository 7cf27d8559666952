using Jaldevo.Tramper.Types;

public static class InstanceHolder3502
{
    public static string boay(SheetHeader header)
    {
        return header.LsName;
    }
}
