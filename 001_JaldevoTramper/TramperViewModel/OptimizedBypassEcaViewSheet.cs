using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// One route of the bypass-ECA comparison: the sheet calculated with it and its figures.
    /// </summary>
    public class OptimizedBypassEcaViewSheet
    {
        public ISheet Sheet { get; set; }
        public BypassEcaOptions BypassEcaOption { get; set; }
        public bool IsSelected { get; set; }
        public string RouteName { get; set; }
        public double? Distance { get; set; }
        public double? Eca { get; set; }
        public double? BunkerExpense { get; set; }
        public double? Cev { get; set; }
        public double? TotalHire { get; set; }
        public double? TotalExpense { get; set; }
        public double? Profit { get; set; }
    }
}
