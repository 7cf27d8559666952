using System.Windows;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// What the workbook windows share when a sheet takes a contract.
    /// </summary>
    internal sealed class ContractCommonFunctions
    {
        public static ContractCommonFunctions Instance { get; } = new ContractCommonFunctions();

        private ContractCommonFunctions()
        {
        }

        /// <summary>
        /// The contract, and whether the sheet's values are to be overwritten by it: asked of the
        /// user when <paramref name="ask" />, else yes.
        /// </summary>
        public (IContract Contract, bool Overwrite) AskOverwriteContract(IContract contract, bool ask)
        {
            var overwrite = !ask || MessageBox.Show(contract?.Title, string.Empty, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
            return (contract, overwrite);
        }
    }
}
