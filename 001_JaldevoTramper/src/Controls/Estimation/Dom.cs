using System.Windows;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Tells the user of a result the view model refused.
    /// </summary>
    public static class Dom
    {
        public static void ShowToast(FrameworkElement owner, Result result)
        {
            if (result == null || result.IsValid)
                return;
            var window = Window.GetWindow(owner);
            if (window != null)
                result.ShowErrorMessage(window);
            else
                MessageBox.Show(result.ErrorMessage);
        }
    }
}
