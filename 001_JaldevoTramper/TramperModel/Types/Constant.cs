using System.IO;
using System.Windows.Forms;

namespace Jaldevo.Tramper.Types
{
    public static class Constant
    {
        /// <summary>
        /// The row height of the laytime time tables, as LaytimeOperationTimeTableDemurrageItemMarginConverter has it.
        /// </summary>
        public const int RowHeight = 21;

        /// <summary>
        /// The program's settings key under the current user, named after the company and product.
        /// </summary>
        public static string RegistryPath => Path.Combine("Software", Application.CompanyName, Application.ProductName);
    }
}
