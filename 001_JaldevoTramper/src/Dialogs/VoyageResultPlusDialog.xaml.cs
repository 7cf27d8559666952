/*
 * Shows a VoyageResult read-only in a window, with the result object as data context for the
 * markup bindings. Escape closes the window.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// VoyageResultPlusDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageResultPlusDialog : BaseWindow
    {
        public VoyageResultPlusDialog(VoyageResult data, WindowPosition windowPosition)
        {
            InitializeComponent();
            this.SetWindowPosition(windowPosition);
            this.SetDataContext(data);
        }
        #region Events
        private void WVoyageResultPlus_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
        #endregion Events
    }
}
