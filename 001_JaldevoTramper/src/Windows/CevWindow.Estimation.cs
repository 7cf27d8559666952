using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows
{
    public partial class CevWindow
    {
        /// <summary>
        /// The window for an estimation workbook's CEV, edited on a copy the caller gives.
        /// </summary>
        public CevWindow(WindowPosition windowPosition, Cev cev)
        {
            WindowHelper.Attach(windowPosition, this);
            InitializeComponent();

            ViewModel.Initialize(cev);
        }

        public Cev GetCev() => Data;
    }
}
