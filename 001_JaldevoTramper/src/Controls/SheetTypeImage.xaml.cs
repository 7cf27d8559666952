/*
 * Gives an image a bindable nullable SheetType dependency property; the constructor only loads the
 * control's markup through InitializeComponent.
 */
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// SheetTypeImage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SheetTypeImage : Image
    {
        public SheetTypeImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered without metadata, so no callback runs on change and an unset value reads as
        /// null.
        /// </summary>
        public static readonly DependencyProperty SheetTypeProperty = DependencyProperty.Register("SheetType", typeof(Types.SheetType?), typeof(SheetTypeImage));
        public SheetType? SheetType
        {
            get { return (Types.SheetType?)GetValue(SheetTypeProperty); }
            set { SetValue(SheetTypeProperty, value); }
        }
    }
}
