/*
 * Builds a user control whose content comes from its XAML markup, which the constructor loads
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Model;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Interaction logic for VoyageWorkbookResultControl.xaml
    /// </summary>
    public partial class VoyageWorkbookResultControl : UserControl
    {
        public VoyageWorkbookResultControl()
        {
            InitializeComponent();
        }
    }
}
