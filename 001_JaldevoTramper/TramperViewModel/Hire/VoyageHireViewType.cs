/*
 * Marks a hire row as an addition or a deduction.
 */
namespace Jaldevo.Tramper.ViewModel.Hire
{
    public enum VoyageHireViewType
    {
        Addition,
        Deduction,
    }
}
