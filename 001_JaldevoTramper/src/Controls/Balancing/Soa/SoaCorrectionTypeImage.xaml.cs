/*
 * A DevExpress image control that exposes a nullable SoaCorrectionType as a bindable dependency
 * property. Its constructor loads the control's XAML markup through InitializeComponent.
 */
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Types;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// SoaCorrectionTypeImage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SoaCorrectionTypeImage : DXImage
    {
        /// <summary>
        /// The default is null, so an unset control reports no correction type. The registered name
        /// must match the CLR property so that bindings resolve.
        /// </summary>
        public static readonly DependencyProperty SoaCorrectionTypeProperty =
           DependencyProperty.Register("SoaCorrectionType", typeof(SoaCorrectionType?), typeof(SoaCorrectionTypeImage), new PropertyMetadata(null));
        public SoaCorrectionType? SoaCorrectionType
        {
            get { return (SoaCorrectionType?)GetValue(SoaCorrectionTypeProperty); }
            set { SetValue(SoaCorrectionTypeProperty, value); }
        }

        public SoaCorrectionTypeImage()
        {
            InitializeComponent();
        }
    }
}
