/*
 * How installments are distributed: by count or by volume.
 */
namespace Jaldevo.Tramper.ViewModel.Contract
{
    public enum InstallmentDistributionType
    {
        Count,
        Volume,
    }
}
