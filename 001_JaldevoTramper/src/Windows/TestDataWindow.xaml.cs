/*
 * Lets the user pick a source folder and then convert or import test data through the window's
 * view model, closing with a true or false dialog result. The view model is read from DataContext,
 * so the constructor wires it with MessageManager before calling Initialize. Convert and import
 * both check first that the folder exists, and they log failures and close with false. While a
 * message box or loading is active, a close request becomes a cancel request instead.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo;
using Jaldevo.App.Windows;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Interaction logic for TestDataWindow.xaml
    /// </summary>
    public partial class TestDataWindow : BaseWindow
    {
        /// <summary>
        /// Reads DataContext on every access and yields null if it is not a TestDataVM, so every
        /// handler depends on the view model already being set.
        /// </summary>
        private TestDataVM ViewModel => DataContext as TestDataVM;

        public TestDataWindow(WindowPosition windowPosition)
        {
            InitializeComponent();

            MessageManager.SetViewModel(windowPosition, this);
            ViewModel.Initialize();
        }

        private async void BtnConvert_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckSourcePath()) return;

            try
            {
                await ViewModel.Convert();
                MessageManager.ShowMessage(this, TrampMessage.msgConversionCompleted);
                ViewModel.TestData.Refresh();
                // Setting DialogResult closes a window shown with ShowDialog, and the caller gets
                // true only after the success message has been shown.
                DialogResult = true;
            }
            catch (Exception exc)
            {
                ProxyManager.LogProxy.Error(exc);
                DialogResult = false;
            }
        }

        private async void BtnImport_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckSourcePath()) return;

            try
            {
                await ViewModel.StartImport();
                MessageManager.ShowMessage(this, TrampMessage.msgImportCompleted);
                DialogResult = true;
            }
            catch (Exception exc)
            {
                ProxyManager.LogProxy.Error(exc);
                DialogResult = false;
            }
        }

        private void WTestData_Closing(object sender, CancelEventArgs e)
        {
            // During a message box or loading, a close request is turned into ViewModel.Cancel and
            // the window stays open; otherwise closing goes ahead.
            if (!ViewModel.IsInMassageBoxmode && !ViewModel.IsLoading) return;

            ViewModel.Cancel();
            e.Cancel = true;
        }

        private void WTestData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape && !ViewModel.IsInMassageBoxmode && !ViewModel.IsLoading)
                Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e) => Close();

        private void BtnSelectFolder_Click(object sender, RoutedEventArgs e)
        {
            var folder = SelectFolder(TrampMessage.txtSelectDestinationAccDoc, ViewModel.SourcePath);
            if (folder != null)
                ViewModel.SourcePath = folder;
        }

        private void BeSourcePath_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Ignores changes raised before the editor has loaded, such as its initial bound
            // value.
            if (beSourcePath.IsLoaded) ViewModel.SourcePath = e.NewValue as string;
        }

        private bool CheckSourcePath()
        {
            // Directory.Exists returns false for a null or empty path, so these also stop the
            // action and move focus to the path editor.
            if (!Directory.Exists(ViewModel.SourcePath))
            {
                beSourcePath.Focus();
                MessageManager.ShowMessage(this, TrampMessage.txtSourcePath);
                return false;
            }

            return true;
        }
    }
}
