using Jaldevo.Tramper.ViewModel.Contract;

public static class TimeCharterContractReporter
{
    /// <summary>
    /// The charter party report of the view model's contract, with the recap or without.
    /// </summary>
    public static TimeCharterContractReport GetReport(TimeCharterContractVM viewModel, bool showRecap) => new TimeCharterContractReport(viewModel, showRecap);
}
