namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    public static class HireSoaDescriptionViewTypeExtensions
    {
        /// <summary>
        /// The text that names a commission's cargo type: the description type's name.
        /// </summary>
        public static string CommissionCargoTypeDescription(this HireSoaDescriptionViewType type) => type.ToString();
    }
}
