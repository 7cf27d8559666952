using Jaldevo.Tramper.Types;

public static class InstanceHolder0222
{
    public static string bnbg(SheetHeader header)
    {
        return header.LsOperator;
    }
}
