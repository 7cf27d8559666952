using System.Windows;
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
    }
}
