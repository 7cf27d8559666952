namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    public partial class FreightSoaPortTypeComboBoxEdit
    {
        /// <summary>
        /// The text after a port type's name; no suffix is kept for either type.
        /// </summary>
        private static string GetSuffix(bool isLoad) => string.Empty;
    }
}
