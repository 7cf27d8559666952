using Jaldevo.Tramper.Types.Voyage;

public static class InstanceHolder2573
{
    public static string bpkr(VoyageSheet sheet)
    {
        return sheet.Substitutor;
    }
}
