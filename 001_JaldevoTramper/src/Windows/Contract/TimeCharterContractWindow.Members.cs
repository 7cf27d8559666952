using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// The message helpers of TimeCharterContractWindow that its code calls and no piece of it holds.
    /// </summary>
    public partial class TimeCharterContractWindow
    {
        bool Question(string message) =>
            MessageBox.Show(this, message, Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;

        void Warning(string message) =>
            MessageBox.Show(this, message, Title, MessageBoxButton.OK, MessageBoxImage.Warning);

        void Warning(Result result) => Warning(result.ErrorMessage);

        void ForceCloseWindow() => Close();

        /// <summary>
        /// True when an editor or grid on one of the tabs holds a value that fails its validation;
        /// that tab is then selected.
        /// </summary>
        bool IsValidateTabControl(DXTabControl tabControl)
        {
            foreach (var item in tabControl.Items.OfType<DXTabItem>())
            {
                if (item.Content is DependencyObject content && HasValidationError(content))
                {
                    tabControl.SelectedItem = item;
                    return true;
                }
            }

            return false;
        }

        static bool HasValidationError(DependencyObject element)
        {
            if (Validation.GetHasError(element) || (element is DataViewBase view && view.HasValidationError) || (element is BaseEdit edit && edit.HasValidationError))
            {
                return true;
            }

            return LogicalTreeHelper.GetChildren(element).OfType<DependencyObject>().Any(HasValidationError);
        }

        /// <summary>
        /// The name the save-new dialog offers for the contract.
        /// </summary>
        string GetSaveFucntionKey() => Contract?.Title;

        /// <summary>
        /// The id of the saved state of the contract the window shows: the contract's own id.
        /// </summary>
        public int? ContractHisId => ContractId;
    }
}
