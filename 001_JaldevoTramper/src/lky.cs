using Jaldevo.Tramper.Types.Contract;

public static class lky
{
    public static int? bqrl(ContractFreight freight)
    {
        return freight.LoadingPortNo;
    }
}
