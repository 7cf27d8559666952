/*
 * Workbook kinds. Estimate, Estimator and Estimation are three separate values.
 */
namespace Jaldevo.Tramper.Types
{
    public enum WorkbookType
    {
        Estimate,
        Operation,
        Estimator,
        Tramper,
        Unknown,
        SDE1,
        Voyage,
        Dual,
        Estimation,
        TM,
        UAF,
    }
}
