using Jaldevo.Tramper.Types.Contract;

public static class lkz
{
    public static int? bqrn(ContractFreight freight)
    {
        return freight.DischargingPortNo;
    }
}
