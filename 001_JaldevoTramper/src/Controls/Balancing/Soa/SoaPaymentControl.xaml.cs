/*
 * User control that shows a bound collection of SoaPayment items in a grid. It gives callers the
 * inner grid and lets them move focus to the first or last row cell.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Jaldevo.Tramper.Types.Balancing.Soa;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class SoaPaymentControl : UserControl
    {
        /// <summary>
        /// Registered with no metadata, so Items stays null until a collection is bound or set.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register(
                nameof(Items),
                typeof(ObservableCollection<SoaPayment>),
                typeof(SoaPaymentControl));

        public ObservableCollection<SoaPayment> Items
        {
            get => (ObservableCollection<SoaPayment>)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        /// <summary>
        /// Lets callers reach the inner grid control directly.
        /// </summary>
        public GridControl GridControl => gcPayment;

        public SoaPaymentControl()
        {
            InitializeComponent();
        }

        public void FocusFirstRowCell() => tvPayment.FocusFirstRowCell();
        public void FocusLastRowCell() => tvPayment.FocusLastRowCell();
    }
}
