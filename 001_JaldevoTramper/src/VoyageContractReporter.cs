using Jaldevo.Tramper.ViewModel.Contract;

public static class VoyageContractReporter
{
    /// <summary>
    /// The charter party report of the view model's contract, with the recap or without.
    /// </summary>
    public static VoyageContractReport GetReport(VoyageContractVM viewModel, bool showRecap) => new VoyageContractReport(viewModel, showRecap);
}
