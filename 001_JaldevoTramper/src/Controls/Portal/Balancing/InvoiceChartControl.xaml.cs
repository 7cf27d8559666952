/*
 * Code-behind for a user control whose DataContext must be an InvoiceCalendarVM. It declares three
 * bool dependency properties, each defaulting to true. It pushes edits of the initial-balance spin
 * editor into the view model, and reports which of its two charts is visible.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class InvoiceChartControl : UserControl
    {
        private InvoiceCalendarVM ViewModel
        {
            // This is a direct cast, so a DataContext of another type throws InvalidCastException
            // here.
            get { return (InvoiceCalendarVM)DataContext; }
        }

        public static readonly DependencyProperty UsePaymentOnlyProperty =
            DependencyProperty.Register(nameof(UsePaymentOnly), typeof(bool), typeof(InvoiceChartControl), new PropertyMetadata(true));

        public bool UsePaymentOnly
        {
            get { return (bool)GetValue(UsePaymentOnlyProperty); }
            set { SetValue(UsePaymentOnlyProperty, value); }
        }

        public static readonly DependencyProperty UseAnimationProperty =
            DependencyProperty.Register(nameof(UseAnimation), typeof(bool), typeof(InvoiceChartControl), new PropertyMetadata(true));

        public bool UseAnimation
        {
            get { return (bool)GetValue(UseAnimationProperty); }
            set { SetValue(UseAnimationProperty, value); }
        }

        public static readonly DependencyProperty ShowBorderProperty =
            DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(InvoiceChartControl), new PropertyMetadata(true));

        public bool ShowBorder
        {
            get { return (bool)GetValue(ShowBorderProperty); }
            set { SetValue(ShowBorderProperty, value); }
        }

        public InvoiceChartControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This handles EditValueChanging, so the view model receives each new value while the user
        /// is still editing.
        /// </summary>
        private void SeInitialChartBalance_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            // The null-conditional turns a missing editor into false, so nothing is written unless
            // the editor exists and is enabled.
            if (SeInitialChartBalance?.IsEnabled == true)
            {
                // Non-double values, such as null after clearing the editor, are ignored and the
                // view model keeps its previous balance.
                if (e?.NewValue is double balance)
                {
                    ViewModel.InitialChartBalance = balance;
                }
            }
        }

        /// <summary>
        /// ccPayable is checked first, so it wins if both charts are visible. The method returns
        /// null when neither chart is Visible, whether Hidden or Collapsed.
        /// </summary>
        public DevExpress.Xpf.Charts.ChartControl GetVisibleChart()
        {
            if (ccPayable.Visibility == Visibility.Visible)
            {
                return ccPayable;
            }

            if (ccPayment.Visibility == Visibility.Visible)
            {
                return ccPayment;
            }

            return null;
        }
    }
}
