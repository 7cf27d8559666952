/*
 * Image control that exposes a bindable, nullable BalancingType; InitializeComponent loads its
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public partial class BalancingTypeImage : Image
    {
        /// <summary>
        /// Registered with no metadata, so the value stays null until it is bound or set.
        /// </summary>
        public static readonly DependencyProperty BalancingTypeProperty = DependencyProperty.Register(nameof(BalancingType), typeof(BalancingType?), typeof(BalancingTypeImage));
        public BalancingType? BalancingType
        {
            get => (BalancingType?)GetValue(BalancingTypeProperty);
            set => SetValue(BalancingTypeProperty, value);
        }

        public BalancingTypeImage()
        {
            InitializeComponent();
        }
    }
}
