namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A row of a sheet's result or consumption summary; a fix item holds a fixed (actual) value.
    /// </summary>
    public class ResultItemVM
    {
        public string Name { get; set; }

        public double? Value { get; set; }

        public bool IsFixItem { get; set; }
    }
}
