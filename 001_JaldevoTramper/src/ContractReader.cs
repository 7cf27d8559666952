using Jaldevo.Tramper.Types.Contract;

public static class ContractReader
{
    public static System.Collections.ObjectModel.ObservableCollection<ContractFreight> bqrf(VoyageContract value)
    {
        return value.Freights;
    }
}
