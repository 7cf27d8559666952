/*
 * A WPF user control that exposes a bindable IsReadOnly flag and gives grid rows a light gray
 * background, except row handles 1 and 6.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Jaldevo.Tramper.ViewModel;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Laytime
{
    public partial class LaytimeCharterPartyControl : UserControl
    {
        /// <summary>
        /// Registered without metadata, so the value is false until a binding or setter changes it.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(LaytimeCharterPartyControl));
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public LaytimeCharterPartyControl()
        {
            InitializeComponent();

        }

        private void TvTableView_CustomRowAppearance(object sender, CustomRowAppearanceEventArgs e)
        {
            // Only the background is overridden; other row properties fall through unhandled.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                int currentRow = (int)e.RowHandle;

                if (currentRow != 1 && currentRow != 6)
                {
                    // A new converter parses this opaque ARGB string on every call, and setting
                    // Handled makes the grid use the result.
                    e.Result = (Brush)new BrushConverter().ConvertFromString("#FFEFEFEF");
                    e.Handled = true;
                }
            }
        }
    }
}
