/*
 * DevExpress DXImage control that exposes a bindable, nullable SoaCorrectionType, with its markup
 * loaded by InitializeComponent.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public partial class SoaCorrectionTypeImage : DXImage
    {
        /// <summary>
        /// No metadata is given, so the property stays null until a binding or setter assigns a
        /// correction type.
        /// </summary>
        public static readonly DependencyProperty SoaCorrectionTypeProperty = DependencyProperty.Register(nameof(SoaCorrectionType), typeof(SoaCorrectionType?), typeof(SoaCorrectionTypeImage));
        public SoaCorrectionType? SoaCorrectionType
        {
            get => (SoaCorrectionType?)GetValue(SoaCorrectionTypeProperty);
            set => SetValue(SoaCorrectionTypeProperty, value);
        }

        public SoaCorrectionTypeImage()
        {
            InitializeComponent();
        }
    }
}
