/*
 * Turns a mouse-up on a scheduler appointment into one of two events, both carrying the
 * appointment's start date with its time dropped. An appointment whose "ConformValue" field holds
 * an account with an id raises AccountClick; any other appointment raises OnDayClick, flagged true
 * when its "ViewType" field is the invoice view.
 */
using DevExpress.Xpf.Scheduling.VisualData;
using Jaldevo.Tramper.Types.Account;
using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Логика взаимодействия для InvoiceAppointmentControl.xaml
    /// </summary>
    public partial class InvoiceAppointmentControl : UserControl
    {
        public event EventHandler<(DateTime day, bool header)>? OnDayClick;
        public event EventHandler<(AccountInfo, DateTime day)>? AccountClick;

        public InvoiceAppointmentControl()
        {
            InitializeComponent();
        }

        private void PMain_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (DataContext is not AppointmentViewModel avm)
                return;

            var day = avm.Start.Date;
            if (avm.CustomFields["ConformValue"] is AccountInfo accountInfo)
            {
                if (accountInfo != null && accountInfo.Id.HasValue)
                {
                    AccountClick?.Invoke(this, ((AccountInfo)accountInfo.Clone(), day));
                    // Returning here keeps an account click from also raising a day click.
                    return;
                }
            }

            // If "ViewType" is missing or not a CalendarViewType, the click raises no event.
            if (avm.CustomFields["ViewType"] is ViewModel.Balancing.Invoice.CalendarViewType cvt)
            {
                OnDayClick?.Invoke(this, (day, cvt == ViewModel.Balancing.Invoice.CalendarViewType.Invoice));
            }
        }
    }
}
