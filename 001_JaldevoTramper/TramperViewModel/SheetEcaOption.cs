namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// The ECA option chosen for a sheet: the code, the list and the contract tag the ECA option
    /// control offers.
    /// </summary>
    public class SheetEcaOption
    {
        public object CodeNoItem { get; set; }

        public object ListItem { get; set; }

        public object ContractTag { get; set; }
    }
}
