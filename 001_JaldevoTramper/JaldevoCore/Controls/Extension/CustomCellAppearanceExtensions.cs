using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Controls.Extension
{
    public static class CustomCellAppearanceExtensions
    {
        /// <summary>
        /// Shows the text of the cell that asks for its appearance in bold.
        /// </summary>
        public static void SetCustomBoldFont(this CustomCellAppearanceEventArgs e)
        {
            if (e.OriginalSource is Control cell)
                cell.FontWeight = FontWeights.Bold;
        }
    }
}
