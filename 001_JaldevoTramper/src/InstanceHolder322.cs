using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Contract;

public static class InstanceHolder322
{
    public static VoyageContract bjkq(VoyageContractVM viewModel)
    {
        return viewModel.Contract;
    }
}
