namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// A resource text of the workbook window, looked up by its name.
    /// </summary>
    internal sealed class ResourceText
    {
        public ResourceText(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}
