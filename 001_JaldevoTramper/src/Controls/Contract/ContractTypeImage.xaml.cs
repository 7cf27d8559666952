/*
 * Code-behind for a XAML control that exposes a nullable ContractType as a dependency property,
 * which the markup can set or bind; the constructor loads the markup through InitializeComponent.
 */
using Jaldevo.Tramper.Types;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Contract
{
    /// <summary>
    /// Interaction logic for ContractTypeImage.xaml
    /// </summary>
    public partial class ContractTypeImage
    {
        #region [====== DependencyProperty ======]
        /// <summary>
        /// The default is null, so the control has no contract type until one is set.
        /// </summary>
        public static readonly DependencyProperty ContractTypeProperty = DependencyProperty.Register
            (nameof(ContractType), typeof(ContractType?), typeof(ContractTypeImage),
                new PropertyMetadata(null));

        public ContractType? ContractType
        {
            get => (ContractType?)GetValue(ContractTypeProperty);
            set => SetValue(ContractTypeProperty, value);
        }
        #endregion

        public ContractTypeImage()
        {
            InitializeComponent();
        }
    }
}
