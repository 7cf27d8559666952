/*
 * Names two kinds whose values equal their own names, e.g. "CP_CLAIM".
 */
namespace Jaldevo.Tramper.Windows.Cp
{
    public static class CpConstant
    {
        public const string CP_CLAIM = nameof(CP_CLAIM);

        public const string CP_INVOICE = nameof(CP_INVOICE);
    }
}
