/*
 * A details window for one statement-of-account view model, either freight or hire depending on
 * which constructor is used. It creates its own PaymentDetailsVM as DataContext, fills it from
 * that SOA's calculation when loaded, and refills it whenever the SOA raises Updated, until the
 * window closes and unsubscribes. The title and three labels switch between two resolved text sets
 * based on the balancing amount type. Escape closes the window.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using System;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class PaymentDetailWindow : BaseWindow
    {
        private readonly FreightSoaVM freightSoaVM;
        private readonly HireSoaVM hireSoaVM;

        public PaymentDetailWindow(WindowPosition position, FreightSoaVM freightSoaVM)
        {
            Position = position;

            this.freightSoaVM = freightSoaVM;

            InitializeComponent();
            freightSoaVM.Updated += SoaVM_Updated;
            DataContext = new PaymentDetailsVM();
        }

        public PaymentDetailWindow(WindowPosition position, HireSoaVM hireSoaVM)
        {
            Position = position;

            this.hireSoaVM = hireSoaVM;

            InitializeComponent();
            hireSoaVM.Updated += SoaVM_Updated;
            DataContext = new PaymentDetailsVM();
        }

        /// <summary>
        /// Read through a cast of DataContext rather than a field, so it yields null if DataContext
        /// is ever replaced with another type.
        /// </summary>
        private PaymentDetailsVM ViewModel => DataContext as PaymentDetailsVM;

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            LoadViewModel();

            // The enum's default (zero) value selects the first text set, and every other value
            // selects the second.
            if (ViewModel.GetBalancingAmountType() == default(Types.BalancingAmountType))
            {
                Title = GetSoaTitle() + StringTable2.StringResolver(31766);
                TbPayable.Text = StringTable2.StringResolver(31750);
                TbPaymentTotal.Text = StringTable2.StringResolver(31797);
                TbPayment.Text = StringTable2.StringResolver(31895);
            }
            else
            {
                Title = GetSoaTitle() + StringTable2.StringResolver(31922);
                TbPayable.Text = StringTable2.StringResolver(31937);
                TbPaymentTotal.Text = StringTable2.StringResolver(31955);
                TbPayment.Text = StringTable2.StringResolver(31906);
            }
        }

        /// <summary>
        /// Only one of the two fields is set by the constructors, so at most one branch runs. If
        /// neither is set, nothing is loaded.
        /// </summary>
        private void LoadViewModel()
        {
            if (freightSoaVM != null)
            {
                ViewModel.LoadViewModel(freightSoaVM.SoaCalculationVM);
            }
            else if (hireSoaVM != null)
            {
                ViewModel.LoadViewModel(hireSoaVM.SoaCalculationVM);
            }
        }
        /// <summary>
        /// Reloads from the SOA's current calculation and ignores the event arguments, so the
        /// window always shows the latest state.
        /// </summary>
        private void SoaVM_Updated(object sender, EventArgs e)
        {
            LoadViewModel();
        }

        /// <summary>
        /// Unsubscribes so the SOA view model's Updated event no longer references this closed
        /// window or reloads its view model.
        /// </summary>
        private void BaseWindow_Closed(object sender, EventArgs e)
        {
            if (freightSoaVM != null)
            {
                freightSoaVM.Updated -= SoaVM_Updated;
            }
            else if (hireSoaVM != null)
            {
                hireSoaVM.Updated -= SoaVM_Updated;
            }
        }

        private void BaseWindow_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.CloseWindow();
            }
        }

        /// <summary>
        /// The empty fallback is not reached after either constructor completes, because each
        /// constructor dereferences its argument when subscribing.
        /// </summary>
        private string GetSoaTitle()
        {
            if (freightSoaVM != null)
            {
                return StringTable2.StringResolver(32489);
            }
            if (hireSoaVM != null)
            {
                return StringTable2.StringResolver(28971);
            }
            return "";
        }
    }
}
