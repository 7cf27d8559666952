/*
 * A dialog for editing estimation details of a workbook view model. The constructor places the
 * window and binds the view model. When the dialog loads, it puts keyboard focus in the name
 * editor. Key presses then close the dialog or move between fields.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Estimation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Keyboard = System.Windows.Input.Keyboard;
using Jaldevo.App;

namespace Jaldevo.Tramper.Dialogs.Estimation
{
    /// <summary>
    /// Interaction logic for EstimationInfoDialog.xaml
    /// </summary>
    public partial class EstimationInfoDialog : BaseWindow
    {
        /// <summary>
        /// Wrapped makes Next focus jump from the last focusable control back to the first instead
        /// of stopping.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };
        private WorkbookVM ViewModel => (WorkbookVM)DataContext;

        public EstimationInfoDialog(WorkbookVM workbooVM, WindowPosition windowPosition)
        {
            InitializeComponent();
           
            windowPosition.SetWindowPosition(this);
            this.DataContext = workbooVM;
        }

        private void WEstimationInfo_Loaded(object sender, RoutedEventArgs e)
        {
            Keyboard.Focus(teName.GetTextEditor());
        }

        #region event actions
        private void WEstimationInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == KeyConverter.ESCAPE) Close();

            // Only Enter presses that come from an editor are turned into Tab-like movement, so
            // Enter on other controls such as buttons keeps its normal behaviour.
            if (e.Key == KeyConverter.ENTER && e.OriginalSource is BaseEdit editor)
            {
                editor.MoveFocus(nextDirection);
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // On a window opened with ShowDialog, setting DialogResult closes it and returns false
            // to the caller.
            this.DialogResult = false;
        }
        #endregion
    }
}
