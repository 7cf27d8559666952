/*
 * Turns a mouse release on a calendar appointment into one of two events. It raises an account
 * click when the appointment carries an account with an Id. Otherwise, it raises a day click for
 * calendar items that have a type.
 */
using DevExpress.Xpf.Scheduling.VisualData;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Interaction logic for BalancingAppointmentControl.xaml
    /// </summary>
    public partial class BalancingAppointmentControl : UserControl
    {
        public event EventHandler<(DateTime, bool)> OnDayClick;
        public event EventHandler<(AccountInfo, DateTime)> AccountClick;

        public BalancingAppointmentControl()
        {
            InitializeComponent();
        }

        private void PMain_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Does nothing unless the control is bound to an AppointmentViewModel, so releases on
            // an unbound template raise no event.
            if (!(DataContext is AppointmentViewModel appointmentViewModel)) return;

            DateTime date = appointmentViewModel.GetStart().Date;
            AccountInfo accountInfo = appointmentViewModel.GetCustomValue("Account") as AccountInfo;

            // An account without an Id falls through to the day-click check. The return stops both
            // events from firing for one release.
            if (accountInfo != null && accountInfo.Id.HasValue)
            {
                AccountClick?.Invoke(this, (accountInfo, date));
                return;
            }

            if (appointmentViewModel.GetCustomValue("ItemType") is CalendarItemType itemType)
            {
                // The flag is true only for WeekStart items, and appointments with no ItemType
                // raise nothing.
                OnDayClick?.Invoke(this, (date, itemType == CalendarItemType.WeekStart));
            }
        }
    }
}
